using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace CyvaRen
{
    /// <summary>
    /// Text box that requires a non-empty, all-digit value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RenrodorFormRequiredDigitTextBox : RenrodorFormTextBox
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

            if (string.IsNullOrEmpty(Text))
            {
                errmsg = string.Format("{0} - is a required field and cannot be empty", key);
                return false;
            }

            // char.IsDigit accepts any Unicode decimal digit, and signs, spaces or a decimal point
            // fail, so "-5" and "1.5" are rejected.
            if (!Text.All(char.IsDigit))
            {
                errmsg = string.Format("{0} - must be a numeric value", key);
                return false;
            }
          
            return true;
        }
    }
}
