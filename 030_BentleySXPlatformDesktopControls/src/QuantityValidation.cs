/*
 * Checks text typed into a quantity field and either returns a WPF ValidationResult or throws
 * through ValidateWithException. The input is tried in order as a plain number, then as a quantity
 * whose units must be compatible with the example value, and last as an arithmetic formula built
 * and evaluated by the equation parser and calculator. The first form that succeeds makes the
 * input valid. When the validator is nullable, null or whitespace input is accepted before any
 * parsing.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Resources;
using Bentley.Structural.Units;
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls
{
    internal class QuantityValidation : IValidation
    {
        private readonly Quantity m_exampleValue;
        private readonly bool m_isNullable;

        /// <summary>
        /// Any of the four operator characters counts, so a leading minus sign also sends otherwise
        /// unparsable text into the formula path.
        /// </summary>
        private bool IsArithmeticalFormula(string Value)
        {
            return Value.IndexOfAny(new char[] { '+', '-', '*', '/' }) >= 0;
        }

        private ValidationResult CreateValidResult()
        {
            return new ValidationResult(true, null);
        }

        private ValidationResult CreateInvalidResult(string Message)
        {
            return new ValidationResult(false, Message);
        }

        private Quantity.ParseOptions GetParseOption()
        {
            return m_exampleValue.GetParseOption();
        }

        /// <summary>
        /// A bare number such as "2.5" in the current culture is accepted without any unit check.
        /// Text with units must parse with the example's parse options and be compatible with the
        /// example.
        /// </summary>
        private ValidationResult CreateValidationResult(string Value)
        {
            Double parsedDouble;
            if (Double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                return CreateValidResult();

            Quantity parsedQuantity;
            Quantity.ParseOptions parseOption = GetParseOption();
            if (Quantity.TryParse(Value, parseOption, out parsedQuantity))
            {
                if (!parsedQuantity.IsCompatible(m_exampleValue))
                    return CreateInvalidResult(string.Format(LanguageStrings.ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH, Value));

                return CreateValidResult();
            }

            if (!IsArithmeticalFormula(Value))
                return CreateInvalidResult(string.Format(LanguageStrings.ERROR_INVALID_FLOATUNIT, Value));

            // The formula is checked only by assembling and calculating it, and the computed value
            // is not kept. A failure becomes an invalid result carrying the exception's message,
            // or a generic syntax hint for other exception types.
            try
            {
                EquationParser parser = new EquationParser();
                CEquationCalculator calculator = new CEquationCalculator();
                IEquationNode rootNode = parser.Parse(Value).Root;
                calculator.Assemble(rootNode).Calculate();
                return CreateValidResult();
            }
            catch (EquationException e)
            {
                return CreateInvalidResult(e.Message);
            }
            catch (QuantityException e)
            {
                return CreateInvalidResult(e.Message);
            }
            catch (Exception)
            {
                return CreateInvalidResult("Review the equation syntax.");
            }
        }

        public QuantityValidation(Quantity ExampleValue, bool IsNullable)
        {
            m_exampleValue = ExampleValue;
            m_isNullable = IsNullable;
        }

        public QuantityValidation(Quantity ExampleValue)
            : this(ExampleValue, false)
        { }

        /// <summary>
        /// Returns a result instead of throwing; a non-nullable validator sends every input, blank
        /// text included, through parsing.
        /// </summary>
        public ValidationResult Validate(object value)
        {
            if (m_isNullable)
            {
                if (value == null)
                    return CreateValidResult();
                if (String.IsNullOrWhiteSpace(value.ToString()))
                    return CreateValidResult();
            }

            return CreateValidationResult(value.ToString());
        }

        /// <summary>
        /// Runs the same checks as Validate, but an invalid result is raised as a
        /// QuantityEditorValidationException carrying the error text.
        /// </summary>
        public void ValidateWithException(object value)
        {
            ValidationResult result;
            if (m_isNullable)
            {
                if (value == null)
                    return;

                if (String.IsNullOrWhiteSpace(value.ToString()))
                    return;
            }

            result = CreateValidationResult(value.ToString());
            if (!result.IsValid)
                throw new QuantityEditorValidationException(result.ErrorContent.ToString());
        }
    }
}
