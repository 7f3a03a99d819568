using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WeldaLio.Windows {
    /// <summary>
    /// A plain licence dialog: a line of text, the code fields the window needs, OK and Cancel.
    /// OK hands the fields to the window's manager call; the window closes once that succeeds and
    /// stays open for another try when it fails. Results are reported through MessageReporter.
    /// </summary>
    internal abstract class CodeWindow : Form {
        protected readonly LicenseManager Manager;
        protected readonly MessageReporter Reporter;
        private int _top = 12;

        protected CodeWindow(string title, string text, LicenseManager manager, MessageReporter reporter) {
            Manager = manager;
            Reporter = reporter;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            if (!string.IsNullOrEmpty(manager.WindowIcon) && File.Exists(manager.WindowIcon)) {
                Icon = new Icon(manager.WindowIcon);
            }
            Controls.Add(new Label { Text = text, Location = new Point(12, _top), Size = new Size(396, 36) });
            _top += 42;
        }

        internal Button OkButton { get; private set; }

        protected TextBox AddField(string label, string value) {
            Controls.Add(new Label { Text = label, Location = new Point(12, _top + 3), Size = new Size(110, 20) });
            var field = new TextBox { Text = value ?? string.Empty, Location = new Point(126, _top), Size = new Size(282, 20) };
            Controls.Add(field);
            _top += 30;
            return field;
        }

        /// <summary>
        /// Called last by each window's constructor, after its fields.
        /// </summary>
        protected void AddButtons() {
            OkButton = new Button { Text = "OK", Location = new Point(252, _top + 8), Size = new Size(75, 25) };
            OkButton.Click += delegate {
                if (Submit()) {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            var cancelButton = new Button { Text = "Cancel", Location = new Point(333, _top + 8), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(OkButton);
            Controls.Add(cancelButton);
            AcceptButton = OkButton;
            CancelButton = cancelButton;
            ClientSize = new Size(420, _top + 45);
        }

        /// <summary>
        /// Runs the window's call with its fields; true when it succeeded.
        /// </summary>
        protected abstract bool Submit();
    }
}
