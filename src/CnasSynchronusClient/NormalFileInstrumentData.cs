/*
 * Reads a delimited text file as one table named after the file without its extension. Format
 * settings come from NormalFileFormatConfig.xml, with defaults when that file cannot be read. The
 * line before the start line supplies column names, and later non-blank lines are split into
 * string rows. Any failure is logged, and an empty dictionary is returned.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 文本文件数据源：Path为文件，表名为不带后缀的文件名，格式取自 NormalFileFormatConfig.xml
    /// </summary>
    public class NormalFileInstrumentData : InstrumentData
    {
        public NormalFileInstrumentData(InstrumentDataSourceInfo dataSourceInfo, object[] args) : base(dataSourceInfo, args)
        {
        }

        public override Dictionary<string, DataTable> GetInstrumentData()
        {
            Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();
            try
            {
                DataTable dt = ReadFile();
                tables.Add(dt.TableName, dt);
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return tables;
        }

        private DataTable ReadFile()
        {
            NormalFileFormatConfig format = FileOperation.GetFormatConfigData<NormalFileFormatConfig>("NormalFileFormatConfig.xml") ?? new NormalFileFormatConfig();
            //数据行起始行号（从1起），其上一行为列名
            int intStartLineIndex;
            // A missing, non-numeric or below-1 value falls back to 1, meaning data starts on the
            // first line and there is no header.
            if (!int.TryParse(format.NormalFileStartLineIndex, out intStartLineIndex) || intStartLineIndex < 1)
                intStartLineIndex = 1;
            //分割方式："0"制表符，"1"逗号，"2"两者皆可
            char[] separators = format.NormalFileSplitType == "0" ? new[] { '\t' } : format.NormalFileSplitType == "1" ? new[] { ',' } : new[] { '\t', ',' };

            string[] lines = File.ReadAllLines(dataSourceInfo.Path);
            // With start 3, names come from lines[1], the second line, and data from lines[2] on.
            // With start 1 there are no names.
            string[] names = intStartLineIndex >= 2 && intStartLineIndex - 2 < lines.Length ? lines[intStartLineIndex - 2].Split(separators) : new string[0];
            // Lines that are blank or only whitespace are dropped. Other lines are split without
            // trimming, so cells keep their spaces.
            List<string[]> rows = lines.Skip(intStartLineIndex - 1).Where(s => s.Trim() != "").Select(s => s.Split(separators)).ToList();

            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(dataSourceInfo.Path));
            // The widest split row or the header sets the column count. Shorter rows leave their
            // remaining cells empty, and every column is text.
            int columnCount = rows.Select(s => s.Length).Concat(new[] { names.Length }).Max();
            for (int i = 0; i < columnCount; i++)
                dt.Columns.Add(i < names.Length && names[i].Trim() != "" ? names[i].Trim() : "Column" + (i + 1));
            foreach (string[] row in rows)
                dt.Rows.Add(row);
            return dt;
        }
    }
}
