/*
 * Validates an optional digits-only text box. Empty text passes. Any other text passes only when
 * every character is a digit, so a sign, decimal point or space makes ValidateData return false
 * with a message naming the tag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorFormNotRequiredDigitTextBox : RenrodorFormTextBox
    {
        public override bool ValidateData(out string errmsg)
        {
            errmsg = string.Empty;

            var key = Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("invalid tag for control {0} type {1}", Name, GetType().ToString());
                return false;
            }

            if (!string.IsNullOrEmpty(Text))
            {
                // char.IsDigit accepts any Unicode decimal digit, not only 0-9. For example,
                // "12.5" fails at the '.', while "0042" passes.
                if (!Text.All(char.IsDigit))
                {
                    errmsg = string.Format("{0} - must be a numeric value", key);
                    return false;
                }
            }

            return true;
        }
    }
}
