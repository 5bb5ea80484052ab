/*
 * WPF validation rule for folder path input: a value that is not a string becomes null and fails,
 * and any failing path yields the translated invalid-path message.
 */
using System.Globalization;
using System.Windows.Controls;

namespace SiConfiguration.Validation
{
    public class SiCFolderPathValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string path = value as string;

            if (SiCFolderPathValidationHelper.IsFolderPathValid(path))
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, SiCFolderPathValidationHelper.GetInvalidPathText());
        }
    }
}
