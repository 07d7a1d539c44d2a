/*
 * A combo box that must not be left empty. Validation adds a text check to the tag check, while
 * load, save and the setters come from RenrodorFormComboBox.
 */
using CyvaRen.Interface;
using System.Diagnostics.CodeAnalysis;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorFormRequiredComboBox : RenrodorFormComboBox
    {
        public override bool ValidateData(out string errmsg)
        {
            errmsg = string.Empty;

            string key = this.Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("invalid tag for control {0} type {1}", this.Name, this.GetType().ToString());
                return false;
            }

            // Only null or empty text fails, so a single space passes.
            if (string.IsNullOrEmpty(this.Text))
            {
                errmsg = string.Format("{0} - is a required field and cannot be empty", key);
                return false;
            }
            
            return true;
        }
    }
}
