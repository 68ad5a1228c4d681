using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    /// <summary>
    /// The shared error dialog: shows an exception's message, with its full details below.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            using (Form form = new Form())
            {
                form.Text = "Error";
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(520, 320);
                form.MinimizeBox = false;
                form.MaximizeBox = false;

                Label message = new Label { Text = exception.Message, Dock = DockStyle.Top, Height = 48, Padding = new Padding(8) };
                TextBox details = new TextBox
                {
                    Text = exception.ToString(),
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill,
                };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.AcceptButton = ok;
                form.CancelButton = ok;

                form.Controls.Add(details);
                form.Controls.Add(message);
                form.Controls.Add(ok);
                form.ActiveControl = ok;
                form.ShowDialog();
            }
        }
    }
}
