using System.Diagnostics.CodeAnalysis;

namespace CyvaRen
{
    /// <summary>
    /// Text box whose value must not be empty.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RenrodorFormRequiredTextBox : RenrodorFormTextBox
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

            // Whitespace-only text passes; only an empty string is rejected.
            if (string.IsNullOrEmpty(Text))
            {
                errmsg = string.Format("{0} - is a required field and cannot be empty", key);
                return false;
            }

            return true;
        }
    }
}
