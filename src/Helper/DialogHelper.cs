/*
 * Builds and shows a small modal input form with a prompt, one text box, and OK and Cancel buttons
 * labelled in Chinese or English, then returns the typed text. The buttons' DialogResult values
 * close the form, and the using block disposes it once the result has been read.
 */
using System.Windows.Forms;

namespace TextConverterTool.Helper
{
    public static class DialogHelper
    {
        public static string ShowInputDialog(string prompt, string defaultValue = "", bool isChinese = true)
        {
            string title = isChinese ? "请输入" : "Input Required";
            string cancelText = isChinese ? "取消" : "Cancel";

            using (var inputForm = new Form
            {
                Width = 300,
                Height = 150,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                Text = title,
                StartPosition = FormStartPosition.CenterScreen
            })
            {
                var promptLabel = new Label { Left = 20, Top = 15, AutoSize = true, Text = prompt };
                var textBox = new TextBox { Left = 20, Top = 40, Width = 240, Text = defaultValue };
                var okButton = new Button
                {
                    Text = isChinese ? "确定" : "OK",
                    Left = 90,
                    Width = 80,
                    Top = 75,
                    DialogResult = DialogResult.OK
                };
                var cancelButton = new Button
                {
                    Text = cancelText,
                    Left = 180,
                    Width = 80,
                    Top = 75,
                    DialogResult = DialogResult.Cancel
                };

                inputForm.Controls.Add(promptLabel);
                inputForm.Controls.Add(textBox);
                inputForm.Controls.Add(okButton);
                inputForm.Controls.Add(cancelButton);
                // Pressing Enter in the text box clicks OK, so Enter confirms the input.
                inputForm.AcceptButton = okButton;

                // Cancel, closing the window, and OK with an empty box all return string.Empty, so
                // callers cannot tell them apart; the text is read before the using block disposes
                // the form.
                return inputForm.ShowDialog() == DialogResult.OK ? textBox.Text : string.Empty;
            }
        }
    }
}
