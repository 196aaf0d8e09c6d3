/*
 * Checks that CsvController.LoadCSV reads a Shift_JIS file with quoted commas, an embedded CRLF
 * and doubled quotes, and what it returns when the file is missing. Also checks when
 * CSVCommonFunc.GetCSVValue wraps a field in quotes.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace ElveTec.Tests
{
    public class CsvTests
    {
        [Fact]
        public void ShiftJisCsvIsReadAsRecords()
        {
            string path = Path.GetTempFileName();
            try
            {
                // Row 2 needs quoting to span a line break and "" to be unescaped, so the raw
                // """500""" becomes "500" with its inner quotes kept.
                File.WriteAllText(path, "日付,摘要,金額\r\n2024/04/01,\"文具,事務用品\",1080\r\n2024/04/02,\"改行\r\nあり\",\"\"\"500\"\"\"\r\n", Encoding.GetEncoding("Shift_JIS"));
                List<string[]> data = new List<string[]>();
                Assert.True(new CsvController().LoadCSV(path, ref data));

                Assert.Equal(3, data.Count);
                Assert.Equal(new[] { "日付", "摘要", "金額" }, data[0]);
                Assert.Equal(new[] { "2024/04/01", "文具,事務用品", "1080" }, data[1]);
                Assert.Equal(new[] { "2024/04/02", "改行\r\nあり", "\"500\"" }, data[2]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingFileLeavesNoRows()
        {
            List<string[]> data = new List<string[]> { new[] { "old" } };
            Assert.False(new CsvController().LoadCSV(Path.Combine(Path.GetTempPath(), "no_such_file.csv"), ref data));
            // A failed load empties the list the caller passed in instead of leaving the stale
            // "old" row.
            Assert.Empty(data);
        }

        [Theory]
        [InlineData("abc", "abc")]
        [InlineData("a,b", "\"a,b\"")]
        [InlineData("a,\"b", "\"a,\"\"b\"")]
        [InlineData("a\"b", "a\"b")]
        public void FieldIsQuotedOnlyWithComma(string value, string expected)
        {
            // Only a comma triggers quoting. a"b passes through as is, while a,"b is wrapped and
            // its inner quote doubled.
            Assert.Equal(expected, CSVCommonFunc.GetCSVValue(value));
        }
    }
}
