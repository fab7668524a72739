/*
 * Parses and builds the brace-delimited parameter strings of mapping conditions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    /// <summary>
    /// 条件参数值的括号格式，如 "{[列]}{X}{Y}"、"{起始}{长度}"
    /// </summary>
    internal static class ParamValueFormat
    {
        /// <summary>
        /// 各括号内的内容，按顺序
        /// </summary>
        public static List<string> Parts(string value)
        {
            // Returns each brace's content in order, so "{[A]}{2}{3}" gives "[A]", "2", "3". Null
            // gives an empty list, and braces containing braces are not matched.
            return Regex.Matches(value ?? "", @"\{([^{}]*)\}").Cast<Match>().Select(s => s.Groups[1].Value).ToList();
        }

        /// <summary>
        /// 两个整数参数写成 "{a}{b}"；不是整数时提示并返回null
        /// </summary>
        public static string IntegerPair(string first, string second)
        {
            int a, b;
            // Both arguments must be non-null because Trim is called. " 2" and "-1" yield
            // "{2}{-1}".
            if (!int.TryParse(first.Trim(), out a) || !int.TryParse(second.Trim(), out b))
            {
                MessageBox.Show("请输入整数。");
                return null;
            }
            return "{" + a + "}{" + b + "}";
        }
    }
}
