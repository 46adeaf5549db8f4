/*
 * Drives a shown MainForm through xUnit tests by setting its controls by name, clicking its
 * buttons and reading its text back. WithForm runs each test on its own STA thread and passes any
 * failure back to the test runner. Answering handles the modal dialogs a click opens, such as the
 * custom-separator prompt, the save dialog and the message box. It does this from a WinForms timer
 * that keeps ticking inside the dialog's modal loop. The form starts with the Chinese texts, and
 * setting comboBoxLanguage to index 1 switches it to English.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TextConverterTool.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Conversion output ends each line with Environment.NewLine, so expected strings are built
        /// from it and not from a fixed "\n".
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        // The controls that ApplyLocalization labels, after the window itself.
        private static readonly string[] Labelled =
        {
            "btnConvert", "btnExport", "rbRowToCol", "rbColToRow", "lblLang", "lblSeperatorChar",
            "lblSourceStr", "lblResult", "lblChangeType", "lblPreText", "lblAppend"
        };

        [Fact]
        public void StartsInChineseWithTextsFromTheResources()
        {
            WithForm(form =>
            {
                Assert.Equal("文本转换工具", form.Text);
                // Assert.Equal compares the two sequences element by element, so this list must
                // stay in the same order as Labelled.
                Assert.Equal(new[] { "转换", "导出", "行转列", "列转行", "当前语言", "分隔符", "源字符串", "结果", "转换类型", "前缀文本", "追加文本" },
                    Labelled.Select(name => form.Controls[name].Text));
                Assert.Equal("中文", form.Controls["comboBoxLanguage"].Text);
                Assert.Equal("逗号 (,)", SelectedDelimiter(form).Key);
            });
        }

        [Fact]
        public void SwitchingToEnglishRelabelsTheWindowAndReloadsTheSeparators()
        {
            WithForm(form =>
            {
                // The assertions below run straight after this line, so they rely on the index
                // change relabelling the form before the setter returns.
                Combo(form, "comboBoxLanguage").SelectedIndex = 1;

                Assert.Equal("Text Converter Tool", form.Text);
                Assert.Equal(new[] { "Convert", "Export", "Row to column", "Column to row", "Language", "Separator", "Source text", "Result", "Conversion type", "Prefix text", "Append text" },
                    Labelled.Select(name => form.Controls[name].Text));
                // Each item is a KeyValuePair whose Key is the shown text and whose Value is the
                // separator itself.
                Assert.Equal(new[] { "Comma (,)", "Semicolon (;)", "Tab", "Pipe (|)", "Space", "Custom multi-char..." },
                    Combo(form, "comboBoxDelimiters").Items.Cast<KeyValuePair<string, string>>().Select(item => item.Key));
                Assert.Equal("Comma (,)", SelectedDelimiter(form).Key);

                // A culture without its own list gets the Chinese one, as the neutral resources are Chinese.
                Helper.DelimiterHelper.InitLocalizedComboBox(Combo(form, "comboBoxDelimiters"), System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
                // The assertion expects the reload to leave the first (comma) entry selected.
                Assert.Equal("逗号 (,)", SelectedDelimiter(form).Key);
            });
        }

        [Fact]
        public void ChosenPresetSeparatorIsTheOneSplitOn()
        {
            WithForm(form =>
            {
                Combo(form, "comboBoxDelimiters").SelectedIndex = 1;
                // GetSelectedDelimiter returns the Value of the selected item, and index 1 is the
                // semicolon entry.
                Assert.Equal(";", form.GetSelectedDelimiter());

                // "a,b;c" splits on ";" into "a,b" and "c". The comma is now ordinary text, and
                // each piece is followed by a line break.
                Assert.Equal("a,b" + NL + "c" + NL, Convert(form, "rbRowToCol", "a,b;c", "", ""));
            });
        }

        [Fact]
        public void RowToColumnWrapsEachPieceOnItsOwnLineAndDropsEmptyPieces()
        {
            // "a,,b,c" splits into a, "", b and c. The empty piece is dropped, and the rest become
            // 'a', 'b', 'c', each on its own line.
            WithForm(form =>
                Assert.Equal("'a'," + NL + "'b'," + NL + "'c'," + NL, Convert(form, "rbRowToCol", "a,,b,c", "'", "',")));
        }

        [Fact]
        public void ColumnToRowSplitsOnSeparatorAndLineBreaksAndJoinsWithNothingBetween()
        {
            // The line breaks and commas both split, giving a, b, "" and c plus an empty piece
            // after the last break. The empties are dropped and the wrapped pieces are joined
            // directly.
            WithForm(form =>
                Assert.Equal("'a','b','c',", Convert(form, "rbColToRow", "a" + NL + "b,,c" + NL, "'", "',")));
        }

        [Fact]
        public void CustomSeparatorIsAddedSelectedSplitOnAndNotAskedForAgain()
        {
            WithForm(form =>
            {
                var delimiters = Combo(form, "comboBoxDelimiters");
                Combo(form, "comboBoxLanguage").SelectedIndex = 1;

                // Selecting the last item opens one prompt. It is answered with "||", so Answering
                // returns 1.
                Assert.Equal(1, Answering(dialog => Answer(dialog, "||", "OK"),
                    () => delimiters.SelectedIndex = delimiters.Items.Count - 1));

                // The list grows from 6 to 7 items, and the new entry sits at index 5, just before
                // the custom item that stays last.
                Assert.Equal(7, delimiters.Items.Count);
                Assert.Equal(5, delimiters.SelectedIndex);
                Assert.Equal(new KeyValuePair<string, string>("Custom: ||", "||"), SelectedDelimiter(form));
                // "a||b||||c" splits into a, b, "" and c, and the empty piece is dropped.
                Assert.Equal("a" + NL + "b" + NL + "c" + NL, Convert(form, "rbRowToCol", "a||b||||c", "", ""));

                // Moving away first makes the next selection of 5 a real change, so the selection
                // handler runs again.
                delimiters.SelectedIndex = 0;
                // Index 5 now holds the added entry, so no prompt opens and the answer callback is
                // never called.
                Assert.Equal(0, Answering(dialog => Answer(dialog, "", "Cancel"), () => delimiters.SelectedIndex = 5));
                Assert.Equal("||", form.GetSelectedDelimiter());
                Assert.Equal(7, delimiters.Items.Count);
            });
        }

        [Fact]
        public void CancelOrAnEmptyCustomSeparatorAddsNothing()
        {
            WithForm(form =>
            {
                var delimiters = Combo(form, "comboBoxDelimiters");

                // With the language left at its default, the prompt's buttons carry the Chinese
                // labels. Index 5 is still the custom item here.
                Assert.Equal(1, Answering(dialog => Answer(dialog, "||", "取消"), () => delimiters.SelectedIndex = 5));
                delimiters.SelectedIndex = 0;
                Assert.Equal(1, Answering(dialog => Answer(dialog, "", "确定"), () => delimiters.SelectedIndex = 5));

                // Neither cancelling nor confirming an empty text added an item, so the list keeps
                // its six entries.
                Assert.Equal(6, delimiters.Items.Count);
            });
        }

        [Fact]
        public void ExportWritesTheResultAsUtf8WithByteOrderMarkAndSaysSoInTheCurrentLanguage()
        {
            // A fresh file name keeps runs from colliding, and the finally block removes the file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            var messages = new List<string>();
            try
            {
                WithForm(form =>
                {
                    Combo(form, "comboBoxLanguage").SelectedIndex = 1;
                    form.Controls["txtOutput"].Text = "'a'," + NL + "'中',";

                    Answering(dialog =>
                    {
                        // The exact-type test leaves out ComboBox subclasses. A dialog with no
                        // plain combo box is treated as the message box.
                        var combos = dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
                        if (combos.Count > 0)
                        {
                            // The save dialog: its type box shows the filter, its name box takes the path.
                            Assert.Contains(combos, c => c.Text == "CSV Files (*.csv)");
                            // The file name box is the only combo box that is not showing the
                            // filter.
                            combos.Single(c => c.Text != "CSV Files (*.csv)").Text = path;
                            Click(dialog, "Save");
                        }
                        else
                        {
                            // Mono's message box draws its text and keeps it in this field.
                            messages.Add((string)dialog.GetType().GetField("msgbox_text",
                                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                            Click(dialog, "OK");
                        }
                    }, () => ((Button)form.Controls["btnExport"]).PerformClick());
                });

                // The expected bytes are the UTF-8 byte order mark followed by the UTF-8 text. The
                // "中" character checks that a multi-byte character is written correctly.
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }.Concat(Encoding.UTF8.GetBytes("'a'," + NL + "'中',")), File.ReadAllBytes(path));
                // Exactly one message appears, and it is in English because the language was
                // switched first.
                Assert.Equal(new[] { "Export succeeded" }, messages);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Runs body on an STA thread against a shown MainForm, created as Program creates it.
        private static void WithForm(Action<MainForm> body)
        {
            // An exception thrown on the worker thread would not reach xUnit, so it is kept here
            // and rethrown with its original stack trace.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new MainForm())
                    {
                        form.Show();
                        body(form);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            }) { IsBackground = true };
            // WinForms controls and common dialogs need an STA thread, and the apartment state
            // must be set before Start. IsBackground lets the process exit if a hung window
            // outlives the timeout.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "The window did not finish within a minute.");
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // Answers each modal dialog that opens while act runs, from a timer as a user would, and
        // returns how many were answered.
        private static int Answering(Action<Form> answer, Action act)
        {
            // HashSet.Add returns false for a form already seen, so each dialog is answered once
            // even if it is still open on a later tick.
            var answered = new HashSet<Form>();
            Exception failure = null;
            // This timer ticks on the UI thread. While act blocks in a modal dialog, that dialog's
            // message loop still dispatches the ticks.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because answering closes forms and changes
                // OpenForms.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception error)
                    {
                        // Only the first failure is kept. Closing the dialog lets act return
                        // instead of leaving the thread blocked until the one-minute timeout.
                        failure = failure ?? error;
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing stops the timer, so it cannot answer dialogs opened by later steps.
                timer.Dispose();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return answered.Count;
        }

        private static void Answer(Form dialog, string text, string button)
        {
            // Single throws unless the dialog has exactly one text box, and Answering then reports
            // that exception.
            dialog.Controls.OfType<TextBox>().Single().Text = text;
            Click(dialog, button);
        }

        private static void Click(Form dialog, string text)
        {
            // Single throws if no button, or more than one button, has this text.
            dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// The direction, input and both affixes are all set before the click, so the conversion
        /// reads the new values.
        /// </summary>
        private static string Convert(MainForm form, string direction, string input, string before, string after)
        {
            ((RadioButton)form.Controls[direction]).Checked = true;
            form.Controls["txtInput"].Text = input;
            form.Controls["tbxPreText"].Text = before;
            form.Controls["tbxAppendText"].Text = after;
            ((Button)form.Controls["btnConvert"]).PerformClick();
            return form.Controls["txtOutput"].Text;
        }

        private static ComboBox Combo(Form form, string name)
        {
            return (ComboBox)form.Controls[name];
        }

        private static KeyValuePair<string, string> SelectedDelimiter(Form form)
        {
            // The cast throws if nothing is selected or if the item is not a string pair.
            return (KeyValuePair<string, string>)Combo(form, "comboBoxDelimiters").SelectedItem;
        }
    }
}
