/*
 * Attaches tooltip text to controls that the program holds only through its control interfaces.
 * Both overloads ignore a null, empty or whitespace message and leave any existing tooltip in
 * place. The message check comes first, so a null control with a blank message returns quietly
 * instead of throwing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorToolTip: ToolTip, IRenrodorToolTipInterface
    {
        public void SetToolTip(IRenrodorControlInterface control, string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            if (control == null)
            {
                throw new ArgumentNullException("control");    
            }

            var winformControl = control as Control;

            if (winformControl == null)
            {
                throw new InvalidCastException("unable to cast control to System.Windows.Forms.Control");
            }

            // With a Control argument, neither interface overload applies, so this call resolves
            // to the inherited ToolTip.SetToolTip and does not recurse.
            SetToolTip(winformControl, message);
        }

        public void SetToolTip(IRenrodorControlDataInterface control, string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

            var winformControl = control as Control;

            if (winformControl == null)
            {
                throw new InvalidCastException("unable to cast control to System.Windows.Forms.Control");
            }

            // Resolves to the inherited ToolTip.SetToolTip in the same way as the other overload.
            SetToolTip(winformControl, message);
        }
    }
}
