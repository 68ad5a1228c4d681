using System.Windows.Forms;

namespace BrineRen.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text in a message box with the given icon. topMost keeps the box above every
        /// other window (the host's included); withCancel adds a Cancel button beside OK.
        /// </summary>
        public static DialogResult ShowMessage1(string text, MessageBoxIcon icon, bool topMost, bool withCancel)
        {
            MessageBoxButtons buttons = withCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            if (!topMost)
            {
                return MessageBox.Show(text, string.Empty, buttons, icon);
            }
            using (Form owner = new Form { TopMost = true })
            {
                return MessageBox.Show(owner, text, string.Empty, buttons, icon);
            }
        }
    }
}
