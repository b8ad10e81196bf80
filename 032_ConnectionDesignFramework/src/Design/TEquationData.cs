/*
 * Immutable equation text, reference and priority. ToArray wraps each entry as an equation.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
  public class TEquationData
  {
    private readonly string FEquation;
    private readonly string FReference;
    private readonly PriorityType FPriority;

    public TEquationData(string Equation, string Reference, PriorityType Priority)
    {
      FEquation = Equation;
      FReference = Reference;
      FPriority = Priority;
    }

    public string Equation
    {
      get
      {
        return FEquation;
      }
    }

    public string Reference
    {
      get
      {
        return FReference;
      }
    }

    public PriorityType Priority
    {
      get
      {
        return FPriority;
      }
    }

    /// <summary>
    /// A null list gives null. Otherwise the order is kept, one wrapper per entry.
    /// </summary>
    public static IEquation[] ToArray(List<TEquationData> equationsList)
    {
      if (equationsList == null)
        return null;

      IEquation[] result = new IEquation[equationsList.Count];

      for (int i = 0; i < equationsList.Count; i++)
        result[i] = new REquation(equationsList[i]);

      return result;
    }
  }
}
