/*
 * Validates a comma-separated list of positive ids and ranges such as "1, 4-6, 10 to 12" and
 * collects every accepted id in ValidIdList. Validate reads terms from left to right: range terms
 * go to EvaluateRange and single ids to IsInteger. The list keeps ids across Validate calls until
 * ClearValidation. Ids from terms before a failing term stay in it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Controls;

using Bentley.SXPlatform.Core.Resources;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    public class StringIdRangeValidationRule : ValidationRule
    {
        private IList<int> m_validIdList = new List<int>();

        /// <summary>
        /// Accepts only values above zero after trimming, so "0" and "-3" fail along with
        /// non-numbers.
        /// </summary>
        private bool IsInteger(string value)
        {
            int temp = 0;
            if (int.TryParse(value.Trim(), out temp) && temp > 0)
                return true;
            return false;
        }
        private void AddValidIdToList(int id)
        {
            if (!m_validIdList.Contains(id))
                m_validIdList.Add(id);
        }

        /// <summary>
        /// The range must split into exactly two parts, both positive integers, with start below
        /// end. "4-6" adds 4, 5 and 6, while "6-4", "5-5" and "1-2-3" fail. A failure fills
        /// msgError and adds nothing.
        /// </summary>
        private void EvaluateRange(string range, string delimeter, out bool isValid, out string msgError)
        {
            var numbers = range.Split(new string[] { delimeter }, StringSplitOptions.None);
            if (numbers.Length != 2)
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_INTEGER_RANGE, range);
                return;
            }

            int start = 0;
            if (IsInteger(numbers[0]))
                start = int.Parse(numbers[0]);
            else
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_ID_VALUE, numbers[0]);
                return;
            }

            int end = 0;
            if (IsInteger(numbers[1]))
                end = int.Parse(numbers[1]);
            else
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_ID_VALUE, numbers[1]);
                return;
            }

            if (start >= end)
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_INTEGER_RANGE, range);
                return;
            }

            // The long counter keeps i++ from wrapping when end is int.MaxValue, which would
            // otherwise loop forever.
            for (long i = start; i <= end; i++)
                AddValidIdToList((int)i);
            isValid = true;
            msgError = null;
        }

        public IList<int> ValidIdList
        {
            get { return m_validIdList; }
        }

        public void ClearValidation()
        {
            m_validIdList.Clear();
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if(value == null)
                return new ValidationResult(false, "Can't be null");
                
            string txtValue = value.ToString();
            // Terms are lowercased so "TO" works like "to". A term containing "-" is treated as a
            // dash range before "to" is checked. Spaces around numbers are allowed, since the trim
            // in IsInteger and the default int.Parse style both accept them.
            foreach (var item in txtValue.Split(','))
            {
                var term = item.ToLower();
                bool isValidRange = true;
                string rangeMessageError = string.Empty;
                if (term.Contains("-"))
                {
                    EvaluateRange(term, "-", out isValidRange, out rangeMessageError);
                    if (!isValidRange)
                        return new ValidationResult(isValidRange, rangeMessageError);
                }
                else if (term.Contains("to"))
                {
                    EvaluateRange(term, "to", out isValidRange, out rangeMessageError);
                    if (!isValidRange)
                        return new ValidationResult(isValidRange, rangeMessageError);
                }
                else if (IsInteger(term))
                    AddValidIdToList(int.Parse(term));
                else
                    return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_ID_VALUE, term));
            }
            return new ValidationResult(true, null);
        }
    }
}
