/*
 * Resolves the program's base directory without a trailing separator, and writes UTF-8 text files
 * after creating their directory.
 */
using System;
using System.IO;
using System.Text;

namespace CnasSynchronousCommon
{
    public class FileHelper
    {
        /// <summary>
        /// 程序所在目录（不带结尾的分隔符）
        /// </summary>
        public static string getBasePath()
        {
            // Trimming either separator lets callers append "\\Log\\" or "\\Data\\" without a
            // doubled separator.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        /// <summary>
        /// 保存文本到本地文件，目录不存在时创建
        /// </summary>
        public static bool SaveLocalFile(string path, string fileName, string text)
        {
            Directory.CreateDirectory(path);
            // SaveLocalFile returns true or throws.
            File.WriteAllText(Path.Combine(path, fileName), text, Encoding.UTF8);
            return true;
        }
    }
}
