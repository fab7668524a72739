using CnasSynchronousCommon;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CNAS_DBSync.Tests
{
    /// <summary>
    /// The program's Data folder (beside the test assembly): every test class that writes there
    /// gets its files back as they were when the class's tests end.
    /// </summary>
    public sealed class DataFolder : IDisposable
    {
        public static readonly string Path = FileHelper.getBasePath() + "/Data/";
        private readonly Dictionary<string, byte[]> saved;

        public DataFolder()
        {
            Directory.CreateDirectory(Path);
            saved = Directory.GetFiles(Path).ToDictionary(s => s, File.ReadAllBytes);
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(Path).Where(s => !saved.ContainsKey(s)))
                File.Delete(file);
            foreach (KeyValuePair<string, byte[]> file in saved)
                File.WriteAllBytes(file.Key, file.Value);
        }

        /// <summary>A new empty folder for a test's source files.</summary>
        public static string TempDir()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cnas_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
