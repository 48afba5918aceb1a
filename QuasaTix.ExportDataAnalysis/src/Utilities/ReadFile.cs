/*
 * Loads a UTF-8 comma-separated export into a DataTable. Column names come from the header line,
 * and every cell is kept as a string.
 */
using System.Data;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace QuasaTix.ExportDataAnalysis.Utilities
{
    /// <summary>
    /// 读取导出的源文件
    /// </summary>
    public static class ReadFile
    {
        /// <summary>
        /// 读取CSV文件：首行为列名，每个单元格都是字符串，带引号的字段可含逗号和引号
        /// </summary>
        public static DataTable ReadCsvFile(string path)
        {
            var table = new DataTable();
            using (var parser = new TextFieldParser(path, Encoding.UTF8))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                // Leading and trailing spaces in a cell are kept, not trimmed.
                parser.TrimWhiteSpace = false;
                // If two header names are the same, Columns.Add throws DuplicateNameException.
                foreach (var name in parser.ReadFields()) table.Columns.Add(name);
                while (!parser.EndOfData) table.Rows.Add(parser.ReadFields());
            }
            return table;
        }
    }
}
