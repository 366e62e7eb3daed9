using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZa
{
    /// <summary>
    /// Validation errors occured during validation of the Excel table.
    /// </summary>
    public static class ValidationError
    {
        private static List<string> _validationErrors;
        public static List<string> ValidationErrors
        {
            get
            {
                if (_validationErrors == null)
                {
                    _validationErrors = new List<string>();
                }
                return _validationErrors;
            }

            set { _validationErrors = value; }
        }

        /// <summary>
        /// Selects the last errors with count lastEntriesCount or less, creates a string from them
        /// and clears all items in the ValidationErrors list.
        /// </summary>
        public static string ClearAndGetValidationErrorsLast(int lastEntriesCount )
        {
            int firstEntriesCount = 0;
            // When there are more errors than the limit, one slot goes to a leading note, so only
            // lastEntriesCount - 1 errors are kept. For example, 10 errors with a limit of 5 skip
            // 6 and take 4.
            if (ValidationErrors.Count > lastEntriesCount )
            {
                firstEntriesCount = 1;
            }

             List<string> tempValidationErrors = (ValidationErrors ?? new List<string>())
                .Skip(ValidationErrors.Count - lastEntriesCount + firstEntriesCount)
                .Take(lastEntriesCount - firstEntriesCount)
                .ToList();

             if (firstEntriesCount == 1)
             {
                tempValidationErrors.Insert(0 , ResManager.GetRessource("ValidationErrorLast") );
             }

            string tempValidationErrorsString = String.Join(Environment.NewLine + Environment.NewLine, tempValidationErrors);

            // Resetting the field empties the list; the getter makes a new empty one on the next
            // access.
            _validationErrors = null;
            return tempValidationErrorsString ;
        }
    }
}
