/*
 * Shows error and warning messages as modal message boxes with an OK button, captioned "Error" or
 * "Warning" with the matching icon. Each call blocks until the user closes the box.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorSystemNotfication : IRenrodorSystemNotificationInterface
    {
        public void Error(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
       }

        public void Warning(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
