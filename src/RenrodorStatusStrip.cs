/*
 * Sets the text of one status strip item, found by its Name in Items. An empty or unknown name
 * throws before anything changes. The new text is applied on the UI thread, through Invoke when
 * the caller is on another thread, and Refresh repaints the strip at once rather than waiting for
 * the next paint.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorStatusStrip: StatusStrip, IRenrodorStatusStripInterface
    {
        public void SetStatusBarText(string name, string text)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("item name");
            }

            if (!Items.ContainsKey(name))
            {
                throw new ArgumentOutOfRangeException(string.Format("item name '{0}' does not exist", name));
            }

            var statustext = Items[name];

            if (statustext != null)
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        statustext.Text = text;
                        Refresh();
                    }));
                    return;
                }

                statustext.Text = text;
                Refresh();
            }
        }
    }
}
