/*
 * Reads every worksheet of the Excel file at Path with ExcelDataReader, producing one table per
 * sheet keyed by sheet name. Each sheet's first row gives column names. The remaining rows are
 * buffered as object arrays, so each column's type can be chosen from its values before any row is
 * added. Errors are logged, and the sheets read so far are returned.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace CnasSynchronusClient
{
    /// <summary>
    /// Excel数据源：每个工作表一张表，首行为列名，列类型取自单元格的值
    /// </summary>
    public class ExcelInstrumentData : InstrumentData
    {
        public ExcelInstrumentData(InstrumentDataSourceInfo dataSourceInfo, object[] args) : base(dataSourceInfo, args)
        {
        }

        public override Dictionary<string, DataTable> GetInstrumentData()
        {
            Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();
            try
            {
                using (FileStream stream = File.Open(dataSourceInfo.Path, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // A do-while is used because the reader starts on the first sheet; NextResult
                    // advances to the next one.
                    do
                    {
                        tables[reader.Name] = ReadSheet(reader);
                    } while (reader.NextResult());
                }
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return tables;
        }

        private static DataTable ReadSheet(IExcelDataReader reader)
        {
            DataTable dt = new DataTable(reader.Name);
            List<object[]> rows = new List<object[]>();
            string[] names = null;
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                for (int i = 0; i < values.Length; i++)
                    values[i] = reader.GetValue(i);
                if (names == null)
                    names = values.Select((s, i) => s == null ? "Column" + (i + 1) : s.ToString()).ToArray();
                else
                    rows.Add(values);
            }
            // An empty sheet leaves names null and yields a table with no columns.
            for (int i = 0; names != null && i < names.Length; i++)
            {
                //同一列的值类型一致时取该类型，否则按文本
                List<Type> types = rows.Where(s => i < s.Length && s[i] != null).Select(s => s[i].GetType()).Distinct().ToList();
                // Values 1.0 and 2.5, both double, give a double column. 1.0 and "n/a" give
                // string, and so does a column that holds only nulls.
                dt.Columns.Add(names[i], types.Count == 1 ? types[0] : typeof(string));
            }
            foreach (object[] values in rows)
                dt.Rows.Add(values.Select(s => s ?? DBNull.Value).Take(dt.Columns.Count).ToArray());
            return dt;
        }
    }
}
