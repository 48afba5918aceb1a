/*
 * Reads the sample export beside the test binary, and a temporary file, to check column names, row
 * count, quoted fields and byte order mark handling.
 */
using System;
using System.IO;
using System.Text;
using QuasaTix.ExportDataAnalysis.Utilities;
using Xunit;

namespace QuasaTix.ExportDataAnalysis.Tests
{
    public class ReadFileTests
    {
        static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "export_1001.csv");

        [Fact]
        public void ReadsSampleExport()
        {
            var table = ReadFile.ReadCsvFile(Sample);
            Assert.Equal(18, table.Columns.Count);
            Assert.Equal("ID", table.Columns[0].ColumnName);
            Assert.Equal("Q10_B", table.Columns[16].ColumnName);
            Assert.Equal(4, table.Rows.Count);
            // A quoted field keeps its comma instead of being split into two cells.
            Assert.Equal("bike, often", table.Rows[0]["Q1_C_T"]);
            Assert.Equal("said \"fine\"", table.Rows[1]["Remark"]);
            Assert.Equal("", table.Rows[1]["Q1_C_T"]);
        }

        [Fact]
        public void ByteOrderMarkIsNotPartOfFirstColumn()
        {
            var path = Path.GetTempFileName();
            // UTF8Encoding(true) writes a byte order mark. The first header must still read as
            // plain ID.
            File.WriteAllText(path, "ID,Q2\r\n1,男\r\n", new UTF8Encoding(true));
            var table = ReadFile.ReadCsvFile(path);
            File.Delete(path);
            Assert.Equal("ID", table.Columns[0].ColumnName);
            Assert.Equal("男", table.Rows[0]["Q2"]);
        }
    }
}
