/*
 * Collects logged equations with their reference and priority, and turns them into an RDesignLog.
 * In that log, the reference summary lists only the distinct references at the highest priority
 * present. Add stores equations in call order, ExtractTo moves all of them into another list and
 * empties this one, and Clear drops them. DesignLog builds a new log on every read from the
 * equations held at that moment.
 */
using MathExtensions;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{

    public class TReferenceList
    {
        // private constants

        private const int EQUAL = 0;
        private const int MINOR = -1;
        private const int MAJOR = 1;

        // private data

        private readonly List<TEquationData> mEquations;

        // constructor

        public TReferenceList()
        {
            mEquations = new List<TEquationData>();
        }

        // public properties

        public RDesignLog DesignLog
        {
            get { return GetDesignLog(); }
        }

        // public methods

        public void Clear()
        {
            mEquations.Clear();
        }

        /// <summary>
        /// Ranks High over Medium over Low, returning MAJOR (1) when A outranks B, MINOR (-1) when
        /// B outranks A, and EQUAL (0) when they match. For example, (Medium, High) gives -1 and
        /// (High, Low) gives 1. Two unequal values that are neither High nor Medium fall through to
        /// EQUAL.
        /// </summary>
        public int GetTopPriorityReferences_ComparePriority(PriorityType PriorityA, PriorityType PriorityB)
        {
            int lResult;
            if (PriorityA == PriorityB)
            {
                lResult = EQUAL;
                return lResult;
            }
            else if (PriorityA == PriorityType.High)
                return MAJOR;
            else if (PriorityB == PriorityType.High)
                return MINOR;
            else if (PriorityA == PriorityType.Medium)
                return MAJOR;
            else if (PriorityB == PriorityType.Medium)
                return MINOR;
            else
                return EQUAL;
        }

        private string GetTopPriorityReferences()
        {
            string lResult = string.Empty;

            //Verifica se existe alguma referência na lista...
            if (mEquations.Count == 0)
                return lResult;
            
            int i;
            PriorityType lPriority;
            
            // Used only as a set of references already in the result; the result string keeps the
            // order of first appearance, not sorted order.
            SortedList<string, string> aExistingReferences = new SortedList<string, string>();
            //Se já existir alguma referência, inicia o Loop a partir daqui
            lPriority = PriorityType.Low;
            i = 0;
            // Seeds the result from the first equation with a non-empty reference. If there is
            // none, the result stays empty and the second loop finds nothing either.
            for (int x = 0; x < mEquations.Count; x++)
            {
                if (mEquations[x].Reference != string.Empty)
                {
                    lResult = mEquations[x].Reference;
                    aExistingReferences.Add(mEquations[x].Reference, string.Empty);
                    lPriority = mEquations[x].Priority;
                    i = x;
                    break;
                }
            }

            //Pesquisa a lista de referência a procura da de maior or prioridade
            for (int x = i + 1; x < mEquations.Count; x++)
            {
                if (mEquations[x].Reference != string.Empty)
                {
                    // Compares the best priority so far with this equation's priority. Trace for
                    // (A,Low), (B,High), (C,High), (B,High), (D,Medium): A seeds; B outranks it
                    // and restarts the list as "B"; C ties and gives "B, C"; the repeated B is
                    // skipped; D ranks lower and is ignored. The result is "B, C".
                    switch (this.GetTopPriorityReferences_ComparePriority(lPriority, mEquations[x].Priority))
                    {
                        case 1: // Menor prioridade, não faz nada
                            continue;
                        case 0: // Com a mesma prioridade, concatena
                            if (aExistingReferences.IndexOfKey(mEquations[x].Reference) == -1)
                            {
                                aExistingReferences.Add(mEquations[x].Reference, string.Empty);
                                lResult = lResult + ", " + mEquations[x].Reference;
                            }
                            continue;
                        case -1: // Maior prioridade, identifica o maior
                            {
                                aExistingReferences.Clear();
                                lResult = mEquations[x].Reference;
                                aExistingReferences.Add(mEquations[x].Reference, string.Empty);
                                lPriority = mEquations[x].Priority;
                                // This break leaves only the switch; the for loop goes on with the
                                // next equation.
                                break;
                            }
                        default:
                            continue;
                    }
                }
            }
            return lResult;
        }

        private RDesignLog GetDesignLog()
        {
            return new RDesignLog(TEquationData.ToArray(mEquations), GetTopPriorityReferences());
        }

        public void ExtractTo(TReferenceList Target)
        {
            // AddEquation is private but may be called on Target because private access is per
            // class, not per instance; equations keep their order in Target.
            for (int i = 0; i < mEquations.Count; i++)
                Target.AddEquation(mEquations[i]);

            Clear();
        }

        private void AddEquation(TEquationData Equation)
        {
            mEquations.Add(Equation);
        }

        /// <summary>
        /// Somente para Debug, em tempo de execução não faz nada
        /// </summary>
        public void AssertIsEmpty()
        { }

        // other

        public void Add(string Equation, string Reference, PriorityType Priority)
        {            
            // The stored priority is picked by the numeric value of Priority: 0 gives High, 1
            // Medium, 2 Low, and any other value throws IndexOutOfRangeException.
            PriorityType[] lCapacity = { PriorityType.High, PriorityType.Medium, PriorityType.Low };

            AddEquation(new TEquationData(Equation, Reference, lCapacity[(int)Priority]));
        }
    }
}
