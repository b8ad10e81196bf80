/*
 * Collects equations and their references in a process-wide static stack of lists. Only the top
 * list receives equations, and Push and Pop give a nested calculation its own list, optionally
 * merging it back into the one below. Every bracketed reference seen is also kept in a
 * deduplicated list that lasts until ClearOtherReferences. While Enabled is false, Clear, Push,
 * Pop and AddEquation do nothing, and DesignLog returns a log with no equations.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
  /// <summary>
  /// Realiza o armazenamento de equações e referências durante o processamento do
  /// dimensionamento de um requisito ou capacidade
  /// </summary>
  public static class ReferencesStorage
  {
    /// <summary>
    /// One level of the stack: the equations in the order they were added. Its design log is
    /// rebuilt on each access.
    /// </summary>
    public class TReferenceList
    {
      const int EQUAL = 0;
      const int MINOR = -1;
      const int MAJOR = 1;

      private readonly List<TEquationData> FEquations = new List<TEquationData>();

      /// <summary>
      /// Orders High above Medium above any other priority. MAJOR means the first argument ranks
      /// higher.
      /// </summary>
      private int GetTopPriorityReferences_ComparePriority(PriorityType PriorityA, PriorityType PriorityB)
      {
        int result;

        if (PriorityA == PriorityB)
          result = EQUAL;
        else if (PriorityA == PriorityType.High)
          result = MAJOR;
        else if (PriorityB == PriorityType.High)
          result = MINOR;
        else if (PriorityA == PriorityType.Medium)
          result = MAJOR;
        else if (PriorityB == PriorityType.Medium)
          result = MINOR;
        else
          result = EQUAL;

        return result;
      }

      /// <summary>
      /// Keeps only the distinct references that share the highest priority seen, ignoring empty
      /// ones. For example, A Low, B High, C High and B High give "B, C": A is replaced by B, C is
      /// appended, and the repeated B is skipped.
      /// </summary>
      private string GetTopPriorityReferences()
      {
        if (FEquations.Count == 0)
          return string.Empty;

        string result = string.Empty;
        HashSet<string> setReferences = new HashSet<string>();
        PriorityType comparedPriority = PriorityType.Low;
        int startPoint = 0;

        //Busca a primeira Referência não vazia
        for (int i = 0; i < FEquations.Count; i++)
          if (FEquations[i].Reference != string.Empty)
          {
            result = FEquations[i].Reference;
            setReferences.Add(FEquations[i].Reference);
            comparedPriority = FEquations[i].Priority;
            startPoint = i;
            break;
          }

        //Realiza as comparações
        for (int i = startPoint + 1; i < FEquations.Count; i++)
          if (FEquations[i].Reference != string.Empty)
            switch (GetTopPriorityReferences_ComparePriority(comparedPriority, FEquations[i].Priority))
            {
              // This continue advances the enclosing for loop, skipping lower-priority references.
              case MAJOR:
                continue;
              case EQUAL:
                if (setReferences.Contains(FEquations[i].Reference))
                  continue;

                setReferences.Add(FEquations[i].Reference);
                result = result + ", " + FEquations[i].Reference;
                break;
              // A higher priority replaces everything gathered so far.
              case MINOR:
                setReferences.Clear();
                result = FEquations[i].Reference;
                setReferences.Add(FEquations[i].Reference);
                comparedPriority = FEquations[i].Priority;
                break;
            }

        return result;
      }

      private RDesignLog GetDesignLog()
      {
        return new RDesignLog(TEquationData.ToArray(FEquations), GetTopPriorityReferences());
      }

      public void Clear()
      {
        FEquations.Clear();
      }

      public void AddEquation(TEquationData Equation)
      {
        FEquations.Add(Equation);
      }

      public void Add(string Equation, string Reference, PriorityType Priority)
      {
        AddEquation(new TEquationData(Equation, Reference, Priority));
      }

      public void CopyTo(TReferenceList Target)
      {
        for (int i = 0; i < FEquations.Count; i++)
          Target.AddEquation(FEquations[i]);
      }

      public RDesignLog DesignLog
      {
        get
        {
          return GetDesignLog();
        }
      }
    }

    public delegate bool TOnModifyPriority(int Index, ref PriorityType Priority);

    /// <summary>
    /// Deduplicated bracketed references in first-seen order. Neither Clear nor Pop empties it,
    /// only ClearOtherReferences does.
    /// </summary>
    private static readonly List<string> mOtherReferences;
    private static bool FEnabled;
    private static readonly Stack<TReferenceList> FData;  //Lists

    /// <summary>
    /// Extrai as referências entre colchetes contidas no texto de referência
    /// </summary>
    /// <param name="Reference">Referência</param>
    /// <param name="SubReferences">Partes da solução</param>
    private static void ExtractReferences(string Reference, out string[] SubReferences)
    {
      // Collects each bracketed segment together with its brackets, so "[5.2] text [6.1]" yields
      // "[5.2]" and "[6.1]". A '[' inside an open segment, or a ']' outside one, ends the scan and
      // returns what was found so far. An unclosed segment at the end is dropped.
      List<string> tmpResult = new List<string>();
      string currentText = string.Empty;
      bool inside = false;

      foreach (char c in Reference)
      {
        //Condições de entrada na mescla/mudança
        if (c == '[' && currentText != string.Empty)
        {
          //Descarta a última palavra(secção ou artigo)
          SubReferences = tmpResult.ToArray();
          return;
        }

        //Condições de erro
        if (c == ']' && currentText == string.Empty)
        {
          //Descarta a última palavra lida e retorna as referências obtidas
          SubReferences = tmpResult.ToArray();
          return;
        }


        //Muda de estado para iniciar o processamento do texto
        if (c == '[')
          inside = true;

        //Muda de estado para finalizar o processamento do texto
        if (c == ']')
        {
          //Adiciona a última leitura
          currentText += c;
          tmpResult.Add(currentText);
          currentText = string.Empty;
          inside = false;
        }

        //Processamento do texto
        if (inside)
          currentText += c;
      }

      SubReferences = tmpResult.ToArray();
    }

    /// <summary>
    /// The stack starts with one base list, so GetCurrent has a list even before any Push.
    /// </summary>
    static ReferencesStorage()
    {
      mOtherReferences = new List<string>();
      FEnabled = false;
      FData = new Stack<ReferencesStorage.TReferenceList>();
      FData.Push(new TReferenceList());
      FEnabled = false;
    }

    public static ReferencesStorage.TReferenceList GetCurrent()
    {
      return FData.Peek();
    }

    public static void Clear()
    {
      if (!FEnabled)
        return;

      GetCurrent().Clear();
    }

    public static void ClearOtherReferences()
    {
      mOtherReferences.Clear();
    }

    public static void Push()
    {
      if (!FEnabled)
        return;

      FData.Push(new TReferenceList());
    }

    /// <summary>
    /// Removes the top list. When copyToPrevious is set, its equations are appended to the list
    /// that is now on top. If only the base list remains, Pop removes it and GetCurrent then throws
    /// on the empty stack.
    /// </summary>
    public static void Pop(bool copyToPrevious)
    {
      if (!FEnabled)
        return;

      TReferenceList tmpLis = FData.Pop();

      if (copyToPrevious)
        tmpLis.CopyTo(GetCurrent());
    }

    /// <summary>
    /// The raw reference string is stored with the equation, and each bracketed part is also added
    /// to the shared reference list.
    /// </summary>
    public static void AddEquation(string Equation, string Reference, PriorityType Priority)
    {
      if (!FEnabled)
        return;

      GetCurrent().Add(Equation, Reference, Priority);

      string[] types;
      ExtractReferences(Reference, out types);

      foreach (string type in types)
        if (!mOtherReferences.Contains(type))
          mOtherReferences.Add(type);
    }

    /// <summary>
    /// Adds an equation at Low priority, with its reference or none.
    /// </summary>
    public static void AddEquation(string Equation, string Reference = "")
    {
      AddEquation(Equation, Reference, PriorityType.Low);
    }

    public static void AddEquation(string Equation, int Reference, PriorityType Priority)
    {
      if (!FEnabled)
        return;

      //Localiza a referência para registrar no conjunto de headers não localizados em registros
      string description = string.Format("[{0}]", Reference.ToString());

      // The number is wrapped in brackets, so 12 is stored as "[12]", both with the equation and
      // in the shared list.
      GetCurrent().Add(Equation, description, Priority);

      if (!mOtherReferences.Contains(description))
        mOtherReferences.Add(description);
    }

    public static RDesignLog DesignLog
    {
      get
      {
        // A disabled store returns an empty-reference log with null equations, regardless of what
        // the stack holds.
        if (!FEnabled)
          return new RDesignLog(string.Empty);

        return GetCurrent().DesignLog;
      }
    }

    public static bool Enabled
    {
      get
      {
        return FEnabled;
      }
      set
      {
        FEnabled = value;
      }
    }

    public static string[] OtherReferences
    {
      get
      {
        return mOtherReferences.ToArray();
      }
    }
  }
}
