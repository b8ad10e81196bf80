/*
 * Reports a string that could not be parsed as an enum by filling the localized template with the
 * value and the enum type.
 */
namespace SteelFrameConnectionElements
{
    using System;
    using global::SteelFrameConnectionElements.LanguageStrings;

    public class ValueDoesNotMatchWithEnumTypeException : SteelFrameConnectionElementsException
    {
        /// <summary>
        /// Formatting happens here, and the result goes to the single-string base constructor, so
        /// it is not formatted a second time.
        /// </summary>
        public ValueDoesNotMatchWithEnumTypeException(string Value, Type EnumType)
            : base(string.Format(Exceptions.ValueDoesNotMatchWithEnumType, Value, EnumType))
        {
        }
    }
}
