/*
 * Stores and loads configuration objects as XML files in the Data folder under the program
 * directory. Both methods catch every exception and log it with the file name. They report failure
 * as null or false instead of throwing.
 */
using CnasSynchronousCommon;
using System;
using System.IO;
using System.Xml.Serialization;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 读写程序 Data 目录下的配置文件（XML）
    /// </summary>
    public class FileOperation
    {
        //本地配置路径
        private static string strLocalConfigPath
        {
            // Rebuilt from the base directory on each access, and it ends with a separator so a
            // file name can be appended directly.
            get { return FileHelper.getBasePath() + "\\Data\\"; }
        }

        /// <summary>
        /// 读取配置；文件不存在或无法读取时返回null并记录日志
        /// </summary>
        public static T GetFormatConfigData<T>(string fileName) where T : class
        {
            try
            {
                using (FileStream stream = File.OpenRead(strLocalConfigPath + fileName))
                {
                    // A missing file or XML of another shape throws here, which ends in the null
                    // return below.
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
            catch (Exception e)
            {
                AppLog.Error(fileName + ": " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public static bool SaveFormatConfigData<T>(T obj, string fileName)
        {
            try
            {
                // File.Create needs the folder to exist, and it replaces any existing file of that
                // name.
                Directory.CreateDirectory(strLocalConfigPath);
                using (FileStream stream = File.Create(strLocalConfigPath + fileName))
                {
                    new XmlSerializer(typeof(T)).Serialize(stream, obj);
                }
                return true;
            }
            catch (Exception e)
            {
                AppLog.Error(fileName + ": " + e.Message);
                return false;
            }
        }
    }
}
