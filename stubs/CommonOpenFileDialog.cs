// Stand-in for the Windows shell folder dialog (Microsoft.WindowsAPICodePack.Dialogs): a small Windows Forms folder prompt.
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs.Controls;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        Ok,
        Cancel
    }

    public class CommonOpenFileDialog
    {
        public string Title { get; set; }
        public bool IsFolderPicker { get; set; }
        public bool Multiselect { get; set; }
        public bool EnsureReadOnly { get; set; }
        public bool AllowNonFileSystemItems { get; set; }
        public Collection<CommonFileDialogCheckBox> Controls { get; } = new Collection<CommonFileDialogCheckBox>();
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (Form form = new Form())
            {
                form.Text = Title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new System.Drawing.Size(420, 80 + 24 * Controls.Count);
                TextBox path = new TextBox { Left = 12, Top = 12, Width = 396 };
                form.Controls.Add(path);
                CheckBox[] boxes = new CheckBox[Controls.Count];
                for (int i = 0; i < boxes.Length; i++)
                {
                    boxes[i] = new CheckBox { Left = 12, Top = 42 + 24 * i, Width = 396, Text = Controls[i].Text, Checked = Controls[i].IsChecked };
                    form.Controls.Add(boxes[i]);
                }
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 252, Top = form.ClientSize.Height - 34 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 333, Top = ok.Top };
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                if (form.ShowDialog() != DialogResult.OK || !Directory.Exists(path.Text))
                    return CommonFileDialogResult.Cancel;
                FileName = path.Text;
                for (int i = 0; i < boxes.Length; i++)
                    Controls[i].IsChecked = boxes[i].Checked;
                return CommonFileDialogResult.Ok;
            }
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Dialogs.Controls
{
    public class CommonFileDialogCheckBox
    {
        public string Text { get; set; }
        public bool IsChecked { get; set; }
    }
}
