/*
 * Holds one console button's configuration as strings and flags and checks it for completeness and
 * consistency. validate tests the fields in a fixed order and returns the first failing category,
 * so callers learn of one problem at a time. Id and type are required for all buttons; line
 * appearances also need numeric console, address and extension values and may carry at most one of
 * the ACD, private and bridge flags. isInt is the numeric test used for the id, console and
 * address values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace CyvaRen
{
    public class RenrodorConfigButton
    {
        [ExcludeFromCodeCoverage]
        public String _id { get; set; }
        [ExcludeFromCodeCoverage]
        public String _b_id { get; set; }
        [ExcludeFromCodeCoverage]
        public String _type { get; set; }
        [ExcludeFromCodeCoverage]
        public String _lamp { get; set; }
        [ExcludeFromCodeCoverage]
        public String _address { get; set; }
        [ExcludeFromCodeCoverage]
        public String _extension { get; set; }
        [ExcludeFromCodeCoverage]
        public String _label { get; set; }
        [ExcludeFromCodeCoverage]
        public bool _bridgeLine { get; set; }
        [ExcludeFromCodeCoverage]
        public bool _acdLine { get; set; }
        [ExcludeFromCodeCoverage]
        public bool _privateLine { get; set; }

        public RenrodorConfigButton()
        {
        }
        /// <summary>
        /// Assigns all ten fields; note the parameter order differs from the order the properties
        /// are declared in.
        /// </summary>
        public RenrodorConfigButton(
            String id,
            String label,
            String b_id,
            String type,
            String lamp,
            String address,
            String extension,
            bool bridgeLine,
            bool acdLine,
            bool privateLine)
        {
            _id = id;
            _label = label;
            _b_id = b_id;
            _type = type;
            _lamp = lamp;
            _address = address;
            _extension = extension;
            _bridgeLine = bridgeLine;
            _acdLine = acdLine;
            _privateLine = privateLine;
        }
        /// <summary>
        /// EMPTY means a required field is blank, INVALID means a value does not parse or the flags
        /// conflict.
        /// </summary>
        public enum button_validation
        {
            EMPTY,
            INVALID,
            SUCCESS
        }
        /// <summary>
        /// Returns EMPTY or INVALID for the first failing check; a type other than line_appearance
        /// only needs a valid id and type to succeed.
        /// </summary>
        public button_validation validate()
        {
            //check all the required fields for empty or null
            if (String.IsNullOrWhiteSpace(this._id))
            {
                return button_validation.EMPTY;
            }
            //check if id value is a valid number
            if (!this.isInt(this._id))
            {
                // The id must parse as an Int32, so "abc" or "3.5" is reported as INVALID.
                return button_validation.INVALID;
            }

            if (String.IsNullOrWhiteSpace(this._type))
            {
                return button_validation.EMPTY;
            }

            ButtonProperties.ButtonTypes button_type;
            // Enum.TryParse is case sensitive here and also accepts numeric strings, so "0" or "1"
            // parse as a button type; a number that names no button type is invalid.
            if (!Enum.TryParse(this._type, out button_type) || !Enum.IsDefined(typeof(ButtonProperties.ButtonTypes), button_type))
            {
                return button_validation.INVALID;
            }

            // Line appearances need the console button id, address and extension as well.
            if (button_type == ButtonProperties.ButtonTypes.line_appearance)
            {
                //check all the required fields for empty or null
                if (String.IsNullOrWhiteSpace(this._b_id) || String.IsNullOrWhiteSpace(this._address) || String.IsNullOrWhiteSpace(this._extension))
                {
                    // Any blank one of the three gives EMPTY before any of them is checked as a
                    // number.
                    return button_validation.EMPTY;
                }

                //check if the address field is a value number and the extension field is number
                if (!this.isInt(this._b_id) || !this.isInt(this._address))
                {
                    return button_validation.INVALID;
                }

                // The extension is checked digit by digit rather than parsed, so "0123" or a
                // number too large for Int32 passes while "12a", "-5" or one with spaces is
                // refused.
                if (!_extension.All(char.IsDigit))
                {
                    return button_validation.INVALID;
                }

                // These three checks together allow at most one of private, ACD and bridge on a
                // line appearance.
                if (_privateLine && _acdLine)
                {
                    return button_validation.INVALID;
                }
                if (_bridgeLine && _acdLine)
                {
                    return button_validation.INVALID;
                }
                if (_privateLine && _bridgeLine)
                {
                    return button_validation.INVALID;
                }
            }
            
            //if we made it here then were good for config
            return button_validation.SUCCESS;
        }

        /// <summary>
        /// True exactly when Int32.TryParse succeeds with default styles: "-3" and " 42 " pass,
        /// "3.5" and "2147483648" fail.
        /// </summary>
        public bool isInt(String input)
        {
            int n;
            if (Int32.TryParse(input, out n))
            {
                return true;
            }

            return false;
        }
    }
}
