using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace TextConverterTool.Helper
{
    public class DelimiterHelper
    {
        /// <summary>
        /// Each list ends with the custom entry, whose value is empty. MainForm inserts typed
        /// separators just before that entry and recognises it by its empty value.
        /// </summary>
        public static Dictionary<CultureInfo, List<KeyValuePair<string, string>>> LocalizedDelimiters = new Dictionary<CultureInfo, List<KeyValuePair<string, string>>>
    {
        {
            CultureInfo.GetCultureInfo("zh-CN"),
            new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("逗号 (,)", ","),
                new KeyValuePair<string, string>("分号 (;)", ";"),
                new KeyValuePair<string, string>("制表符", "\t"),
                new KeyValuePair<string, string>("竖线 (|)", "|"),
                new KeyValuePair<string, string>("空格", " "),
                new KeyValuePair<string, string>("自定义多字符...", string.Empty)  // 自定义项
            }
        },
        {
            CultureInfo.GetCultureInfo("en-US"),
            new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Comma (,)", ","),
                new KeyValuePair<string, string>("Semicolon (;)", ";"),
                new KeyValuePair<string, string>("Tab", "\t"),
                new KeyValuePair<string, string>("Pipe (|)", "|"),
                new KeyValuePair<string, string>("Space", " "),
                new KeyValuePair<string, string>("Custom multi-char...", string.Empty)  // 自定义项
            }
        }
    };

        public static void InitLocalizedComboBox(ComboBox comboBox, CultureInfo culture)
        {
            // Clearing the items discards any custom separators added earlier.
            comboBox.Items.Clear();
            // Only zh-CN and en-US have lists; any other culture gets the Chinese one, as the
            // neutral resources are Chinese.
            var delimiters = LocalizedDelimiters.ContainsKey(culture)
                ? LocalizedDelimiters[culture]
                : LocalizedDelimiters[CultureInfo.GetCultureInfo("zh-CN")];

            foreach (var item in delimiters)
            {
                comboBox.Items.Add(item); // 添加键值对（Key=显示名称，Value=分隔符值）
            }
            // Setting SelectedIndex raises SelectedIndexChanged, so MainForm's handler runs with
            // the first entry, the comma.
            comboBox.SelectedIndex = 0;
            // 设置显示属性
            comboBox.DisplayMember = "Key"; // 显示名称（UI文字）
            comboBox.ValueMember = "Value";  // 实际分隔符值
        }
    }
}
