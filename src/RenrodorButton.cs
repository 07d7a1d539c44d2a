/*
 * A WinForms Button that can be updated from any thread and is reachable through
 * IRenrodorControlInterface. Each setter checks InvokeRequired. Off the UI thread it runs the
 * assignment there through a blocking Invoke; on the UI thread it assigns directly. The explicit
 * interface members only forward to the inherited Click, Focus, Name and Tag.
 */
using CyvaRen.Interface;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorButton : Button, IRenrodorControlInterface
    {
        public virtual void EnableControl(bool flag)
        {
            // Invoke waits for the UI thread to run the lambda, so the new value is already in
            // place when EnableControl returns; the other setters behave the same way.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Enabled = flag; }));
            }
            else
            {
                this.Enabled = flag;
            }
        }

        public void SetBackColor(Color color)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.BackColor = color; }));
            }
            else
            {
                this.BackColor = color;
            }
        }

        public virtual void SetTag(Object obj)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Tag = obj; }));
            }
            else
            {
                this.Tag = obj;
            }
        }

        public virtual void SetText(string text)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Text = text; }));
            }
            else
            {
                this.Text = text;
            }
        }

        #region IRenrodorControlInterface Members

        /// <summary>
        /// Handlers added through the interface go onto the button's own Click event, so they fire
        /// on ordinary clicks and are removed the same way.
        /// </summary>
        event EventHandler IRenrodorControlInterface.Click
        {
            add { this.Click += value; }
            remove { this.Click -= value; }
        }

        bool IRenrodorControlInterface.Focus()
        {
            return this.Focus();
        }

        string IRenrodorControlInterface.Name
        {
            get { return this.Name; }
        }
        object IRenrodorControlInterface.Tag
        {
            get { return this.Tag; }
        }

        #endregion
    }
}
