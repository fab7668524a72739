/*
 * Builds source files for tests inside a given folder. Sqlite runs SQL statements in order against
 * a new, uniquely named database and then releases the file. Xlsx writes a minimal Open XML
 * package entry by entry into a zip: content types, package relationships, a workbook listing the
 * sheets, workbook relationships, and one worksheet part per sheet. Sheet i in the arguments
 * becomes sheet{i+1}.xml with relationship rId{i+1}.
 */
using Microsoft.Data.Sqlite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace CNAS_DBSync.Tests
{
    /// <summary>Source files made for a test: SQLite databases and .xlsx workbooks.</summary>
    internal static class Sources
    {
        public static string Sqlite(string dir, params string[] statements)
        {
            // A GUID name lets several databases share one folder.
            string path = Path.Combine(dir, System.Guid.NewGuid().ToString("N") + ".db");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                // Each statement runs as its own command and outside any transaction.
                foreach (string sql in statements)
                {
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }
            }
            // Pooled connections can keep the file open after Dispose, and clearing the pools
            // closes them before the path is handed out.
            SqliteConnection.ClearAllPools();
            return path;
        }

        /// <summary>A workbook with one sheet per entry; a cell that parses as a number is written as one.</summary>
        public static string Xlsx(string dir, params (string name, string[][] rows)[] sheets)
        {
            // The name is fixed, and ZipFile.Open in Create mode fails if the file exists, so each
            // folder can hold only one workbook.
            string path = Path.Combine(dir, "book.xlsx");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // One content-type override per worksheet part, numbered from 1 to match the parts
                // written below.
                string overrides = string.Concat(sheets.Select((s, i) => $"<Override PartName=\"/xl/worksheets/sheet{i + 1}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"));
                Add(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" + overrides + "</Types>");
                Add(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                // sheetId and r:id both use i+1, and the relationships written next point each rId
                // at the matching worksheet part.
                Add(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets>"
                    + string.Concat(sheets.Select((s, i) => $"<sheet name=\"{s.name}\" sheetId=\"{i + 1}\" r:id=\"rId{i + 1}\"/>")) + "</sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + string.Concat(sheets.Select((s, i) => $"<Relationship Id=\"rId{i + 1}\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet{i + 1}.xml\"/>")) + "</Relationships>");
                for (int i = 0; i < sheets.Length; i++)
                {
                    StringBuilder data = new StringBuilder();
                    // Cells carry no reference attribute, so their position comes from their
                    // order. For example, "0.5" becomes a value cell and "S1" an inline string.
                    foreach (string[] row in sheets[i].rows)
                        data.Append("<row>").Append(string.Concat(row.Select(c => double.TryParse(c, out _) ? $"<c><v>{c}</v></c>" : $"<c t=\"inlineStr\"><is><t>{c}</t></is></c>"))).Append("</row>");
                    Add(zip, $"xl/worksheets/sheet{i + 1}.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + data + "</sheetData></worksheet>");
                }
            }
            return path;
        }

        /// <summary>
        /// In Create mode only one entry can be open at a time, so each entry's stream is closed by
        /// disposing the writer before the next is created.
        /// </summary>
        private static void Add(ZipArchive zip, string name, string text)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
                writer.Write(text);
        }
    }
}
