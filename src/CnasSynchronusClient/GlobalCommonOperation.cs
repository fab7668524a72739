/*
 * Deep-copies an object by serializing it to XML in memory and reading it back. Only what
 * XmlSerializer writes, meaning public read-write members, survives the copy.
 */
using System.IO;
using System.Xml.Serialization;

namespace CnasSynchronusClient
{
    public class GlobalCommonOperation
    {
        /// <summary>
        /// 深拷贝（经XML序列化）
        /// </summary>
        public static T Clone<T>(T obj)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, obj);
                // Rewinds the stream so deserialization starts at the beginning of what was just
                // written.
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
