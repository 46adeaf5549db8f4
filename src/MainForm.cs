/*
 * Main window of a text converter that splits the input box on a chosen separator and writes the
 * pieces to the output box, either one per line or joined on one line, each wrapped in a prefix
 * and suffix. The constructor loads resources first and then wires the language and separator
 * combo boxes. Choosing a language runs the designer's handler, which relabels the form, and a
 * lambda that refills the separator list through DelimiterHelper. The custom entry asks for a
 * multi-character separator through DialogHelper, and export saves the output text to a file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TextConverterTool.Helper;
using System.Globalization;
using System.Resources;

namespace TextConverterTool
{
    public partial class MainForm : Form
    {
        private ResourceManager resManager;
        /// <summary>
        /// Starts as the thread's culture for the first ApplyLocalization and becomes zh-CN or
        /// en-US once a language is selected.
        /// </summary>
        private CultureInfo currentCulture = CultureInfo.CurrentCulture;
        public MainForm()
        {
            InitializeComponent();
            // Must run before InitializeDelimiterControls, because setting the language index
            // there raises comboBoxLanguage_SelectedIndexChanged, which calls ApplyLocalization
            // and needs resManager already set.
            InitializeResources();
            InitializeDelimiterControls();
        }
        private void InitializeResources()
        {
            resManager = new ResourceManager("TextConverterTool.Properties.Resources", typeof(MainForm).Assembly);
            // Lifts the text boxes' default 32767-character cap so large inputs and results are
            // not cut off.
            txtOutput.MaxLength = txtInput.MaxLength = int.MaxValue;
            ApplyLocalization();
        }
        private void ApplyLocalization()
        {
            this.Text = resManager.GetString("FormTitle", currentCulture);
            btnConvert.Text = resManager.GetString("ConvertButton", currentCulture);
            btnExport.Text = resManager.GetString("ExportButton", currentCulture);
            rbRowToCol.Text = resManager.GetString("RowToCol", currentCulture);
            rbColToRow.Text = resManager.GetString("ColToRow", currentCulture);
            lblLang.Text = resManager.GetString("CurrentLanguage", currentCulture);
            lblSeperatorChar.Text = resManager.GetString("SeperatorChar", currentCulture);
            lblSourceStr.Text = resManager.GetString("RourceStr", currentCulture);
            lblResult.Text = resManager.GetString("ResultStr", currentCulture);
            lblChangeType.Text = resManager.GetString("ChangeType", currentCulture);
            lblPreText.Text = resManager.GetString("PreText", currentCulture);
            lblAppend.Text = resManager.GetString("AppendText", currentCulture);
        }
        private void btnConvert_Click(object sender, EventArgs e)
        { 
            txtOutput.Clear();
            string input = txtInput.Text;
            string delimiter = GetSelectedDelimiter();

            // When neither radio button is checked, the column-to-row branch runs.
            string result = rbRowToCol.Checked
                ? ConvertRowToColumn(input, delimiter)
                : ConvertColumnToRow(input, delimiter);

            txtOutput.Text = result;
        }
        public string GetSelectedDelimiter()
        {
            if (comboBoxDelimiters.SelectedItem == null)
                return string.Empty;

            var selected = ((KeyValuePair<string, string>)comboBoxDelimiters.SelectedItem).Value;
            switch (selected)
            {
                case "Space ":
                case "空格":
                    return " "; // 将显示名称映射到实际分隔符
                case "Tab":
                    return "\t";
                case "Newline":
                    return Environment.NewLine;
                default:
                    return selected;
            }
        }
        private string ConvertRowToColumn(string input, string delimiter)
        {
            // Empty pieces are dropped, so "a,,b" with "," yields a and b; each piece becomes
            // prefix + piece + suffix plus a line break, including the last one, e.g. prefix ' and
            // suffix ', give 'a', and 'b', on separate lines.
            string[] items = input.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
            var result = new StringBuilder();

            foreach (var item in items)
            {
                result.Append(tbxPreText.Text + item + tbxAppendText.Text + Environment.NewLine);
            }

            return result.ToString();
        }

        private string ConvertColumnToRow(string input, string delimiter)
        {
            // Splits on both the separator and line breaks, so input with one item per line and
            // separated input both work; empty pieces are dropped.
            string[] items = input.Split(new[] { delimiter, Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            var result = new StringBuilder();
            
            foreach (var item in items)
            {
                // Pieces are joined with nothing between them, so any separator in the result
                // comes from the suffix: lines a and b with suffix "," give "a,b,", trailing comma
                // included.
                result.Append(tbxPreText.Text+item + tbxAppendText.Text);
            }

            return result.ToString();
        }


        private void InitializeDelimiterControls()
        {
            comboBoxLanguage.Items.AddRange(new object[] { "中文", "English" });

            // Added after the designer's handler for the same event, so on each language change
            // the labels are updated first and the separator list is rebuilt after.
            comboBoxLanguage.SelectedIndexChanged += (s, e) => {
                var culture = comboBoxLanguage.SelectedIndex == 0
                    ? CultureInfo.GetCultureInfo("zh-CN")
                    : CultureInfo.GetCultureInfo("en-US");

                DelimiterHelper.InitLocalizedComboBox(comboBoxDelimiters, culture);
            };

            // 初始化默认语言
            comboBoxLanguage.SelectedIndex = 0;

            // 添加自定义分隔符事件处理
            comboBoxDelimiters.DropDownStyle = ComboBoxStyle.DropDown;
            comboBoxDelimiters.SelectedIndexChanged += (s, e) => {
                var selected = (KeyValuePair<string, string>)comboBoxDelimiters.SelectedItem;
                // Only the custom entry has an empty value; the entries inserted below carry their
                // separator.
                if (selected.Value == string.Empty)
                {
                    var prompt = comboBoxLanguage.SelectedIndex == 0
                        ? "请输入多字符分隔符（如||、|#等）"
                        : "Enter multi-char delimiter (e.g. ||, |#, etc.)";

                    var isChinese = comboBoxLanguage.SelectedIndex == 0;
                    var input = DialogHelper.ShowInputDialog(prompt, "", isChinese);

                    // An empty result, from cancel or blank input, leaves the list and the custom
                    // selection as they are.
                    if (!string.IsNullOrEmpty(input))
                    {
                        // 更新下拉框
                        var customLabel = comboBoxLanguage.SelectedIndex == 0
                            ? "自定义: " + input
                            : "Custom: " + input;

                        // Inserting at the last index keeps the custom entry at the end; with six
                        // items the new one lands at index 5 and the custom entry moves to 6.
                        comboBoxDelimiters.Items.Insert(
                            comboBoxDelimiters.Items.Count - 1,
                            new KeyValuePair<string, string>(customLabel, input)
                        );

                        // Selecting the new item raises this handler again, but its value is not
                        // empty, so no second prompt appears.
                        comboBoxDelimiters.SelectedIndex = comboBoxDelimiters.Items.Count - 2;
                    }
                }
            };
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter = "CSV Files (*.csv)|*.csv";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Writes the output box as UTF-8, replacing any existing file; a cancelled
                    // dialog writes nothing.
                    System.IO.File.WriteAllText(sfd.FileName, txtOutput.Text, Encoding.UTF8);
                    MessageBox.Show(resManager.GetString("ExportSuccess", currentCulture));
                }
            }
        }

        /// <summary>
        /// Index 0 is 中文 and index 1 is English, in the order added in InitializeDelimiterControls.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            var culture = comboBoxLanguage.SelectedIndex == 0
                ? CultureInfo.GetCultureInfo("zh-CN")
                : CultureInfo.GetCultureInfo("en-US");
            currentCulture = culture;
            ApplyLocalization();
        }
    }
}
