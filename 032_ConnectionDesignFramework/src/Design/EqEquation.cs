/*
 * Formats equation text and records it in ReferencesStorage with a reference and a priority, doing
 * nothing while ReferencesStorage.Enabled is false. The string and int overloads differ only in
 * the type of reference passed on. EQuationPriority values map one-to-one onto the PriorityType
 * member of the same name.
 */
using MathExtensions;
using System;

namespace ConnectionDesignFramework.Design
{
    public enum EQuationPriority :int 
    { 
        Low = 0,
        Medium = 1,
        High = 2
    }

    public class EqEquation
    {
        private static PriorityType ConvertEquationPriorityToPriority(EQuationPriority Priority)
        {
            switch (Priority)
            {
                case EQuationPriority.High: return PriorityType.High;
                case EQuationPriority.Medium: return PriorityType.Medium;
                case EQuationPriority.Low: return PriorityType.Low;
                // Any value outside the three named members is recorded as Low.
                default: return PriorityType.Low;
            }
        }

        private static string GetFormatedEquation(string EquationFormat, params object[] Values)
        {
           // The text is formatted twice with the same values. After the first pass, any braces
           // left in it are read as format items again, so a value that itself contains "{1}" is
           // replaced by Values[1], and a lone brace in a value makes the second call throw
           // FormatException.
           string Equation = string.Format(EquationFormat, Values);
            return string.Format(Equation, Values);
        }
        public static bool IsLogginActive()
        {
            return ReferencesStorage.Enabled;
        }

        /// <summary>
        /// True only when the magnitude of TimesFactor exceeds 1 by more than MathEx.ZERO, so 1 and
        /// -1 are treated as no factor.
        /// </summary>
        public static bool MustApplyTimesFactor(double TimesFactor)
        { return Math.Abs(TimesFactor) - 1 > MathEx.ZERO; }

        /// <summary>
        /// The string[] is passed through array covariance as the params object[] arguments, so its
        /// elements fill {0}, {1} and so on.
        /// </summary>
        public static void AddEquationToLog(string EquationFormat, string[] Values, string Reference, EQuationPriority Priority)
        {
            if (!IsLogginActive())
                return;
            
            ReferencesStorage.AddEquation(GetFormatedEquation(EquationFormat, Values), Reference, ConvertEquationPriorityToPriority(Priority));
        }

        /// <summary>
        /// Logs at Low priority, as ReferencesStorage.AddEquation does without a priority.
        /// </summary>
        public static void AddEquationToLog(string EquationFormat, string[] Values, string Reference = "")
        {
            AddEquationToLog(EquationFormat, Values, Reference, EQuationPriority.Low);
        }

        /// <summary>
        /// Identical to the string overload except that the int reference goes to the matching
        /// ReferencesStorage.AddEquation overload.
        /// </summary>
        public static void AddEquationToLog(string EquationFormat, string[] Values, int Reference, EQuationPriority Priority)
        {
            if (!IsLogginActive())
                return;
            
            ReferencesStorage.AddEquation(GetFormatedEquation(EquationFormat, Values), Reference, ConvertEquationPriorityToPriority(Priority));
        }
    }
}
