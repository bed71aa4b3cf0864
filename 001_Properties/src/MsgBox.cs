using System;
using System.Windows.Forms;
using System.Threading;

namespace Toolbox
{
    /// <summary>
    /// Provides a container that creates, displays, and operates a MessageBox.
    /// </summary>
    public static class MsgBox
    {
        #region public methods

        /// <summary>
        /// Displays a message box with specified text and Error icon.
        /// </summary>
        /// <param name="owner">The window that owns the message box.</param>
        /// <param name="message">The text to display in the message box.</param>
        public static void Error(IWin32Window owner, string message)
        {
            MessageBox.Show(owner, message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Displays a message box with specified formatted text and Error icon.
        /// </summary>
        /// <param name="owner">The window that owns the message box.</param>
        /// <param name="format">The text to display in the message box.</param>
        /// <param name="objs">The text to display in the message box.</param>
        public static void Error(IWin32Window owner, string format, params object[] objs)
        {
            Error(owner, string.Format(format, objs));
        }
        #endregion public methods

        /// <summary>
        /// Query if you want to really delete something.
        /// </summary>
        /// <returns>true if you wants to delete something.</returns>
        public static bool RealyDelete(IWin32Window owner, string value)
        {
            string msg = null;
            string title = null;
            if (String.Compare(Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName, "en", true) == 0)
            {
                title = "Delete";
                msg = "Do you want realy delete '{0}'?";
            }
            else
            {
                title = "Löschen";
                msg = "Wollen Sie '{0}' wirklich löschen?";
            }

            return (MessageBox.Show(owner, string.Format(msg, value), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) ;
        }
    }
}
