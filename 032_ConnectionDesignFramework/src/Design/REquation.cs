/*
 * Immutable value holding an equation's text and its reference, built either from a TEquationData
 * or by copying another REquation. The TEquationData priority is not kept. Because it is a struct,
 * default(REquation) has both strings null.
 */
using MathExtensions;

namespace ConnectionDesignFramework.Design
{
    public struct REquation : IEquation
    {
        #region Variáveis Privadas

        private readonly string mEquation;
        private readonly string mReference;
        #endregion

        #region Construtores

        public REquation(TEquationData EquationData)
        {
            mEquation = EquationData.Equation;
            mReference = EquationData.Reference;
        }

        public REquation(REquation Equation)
        {
            mEquation = Equation.Equation;
            mReference = Equation.Reference;
        }
        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// Equação
        /// </summary>
        public string Equation
        {
            get { return mEquation; }
        }

        /// <summary>
        /// Referência da Equação
        /// </summary>
        public string Reference
        {
            get { return mReference; }
        }
        #endregion
    }
}
