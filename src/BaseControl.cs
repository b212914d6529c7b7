/*
 * The base of the configuration controls. It wires Load to ControlLoad, which applies the
 * language, and lets the derived control take the host window's keys, its closing and a cancel
 * that closes the window.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    public class BaseControl : UserControl
    {
        public BaseControl()
        {
            Load += new EventHandler(ControlLoad);
        }

        /// <summary>
        /// The Load handler: applies the language before the derived control does its own loading.
        /// </summary>
        public virtual void ControlLoad(object sender, EventArgs e)
        {
            ChangeLanguage();
        }

        public virtual void ChangeLanguage()
        {
        }

        /// <summary>
        /// The host window hands its key presses here; Esc closes the window that holds the control.
        /// </summary>
        public virtual void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Cancel(sender, e);
        }

        public virtual void Close()
        {
        }

        /// <summary>
        /// Closes the window that holds the control.
        /// </summary>
        public void Cancel(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.Close();
        }
    }
}
