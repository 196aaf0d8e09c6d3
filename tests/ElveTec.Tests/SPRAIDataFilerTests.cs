/*
 * Writes a small record set with SPRAIDataFilerWriter and reads it back with SPRAIDataFilerReader
 * in two forms. One uses the compressed .atac file through Save and Load, the other plain XML
 * through SaveXML and LoadXML, and both are checked against the same items.
 */
using System.IO;
using Xunit;

namespace ElveTec.Tests
{
    public class SPRAIDataFilerTests
    {
        private static SPRAIDataFilerWriter NewWriter()
        {
            // 空の値は書かれず、NewLineだけの行は空の<r>になる
            SPRAIDataFilerWriter w = new SPRAIDataFilerWriter();
            w.Write("date", "2024/04/01");
            w.Write("company", "株式会社テスト");
            w.Write("memo", string.Empty);
            // This first NewLine ends record 0, and the second one closes an empty record 1, so
            // amount lands in record 2.
            w.NewLine();
            w.NewLine();
            w.Write("amount", "1,080");
            return w;
        }

        private static void AssertItems(SPRAIDataFilerReader r)
        {
            Assert.Equal(3, r.Items.Count);
            Assert.Equal("2024/04/01", r.Items[0]["date"]);
            Assert.Equal("株式会社テスト", r.Items[0]["company"]);
            // memo was written empty, yet the reader still yields an empty string for it, and
            // record 1, never written to, reads empty for amount.
            Assert.Equal(string.Empty, r.Items[0]["memo"]);
            Assert.Equal(string.Empty, r.Items[1]["amount"]);
            Assert.Equal("1,080", r.Items[2]["amount"]);
        }

        [Fact]
        public void AtacFileIsReadBack()
        {
            string path = Path.GetTempFileName();
            try
            {
                NewWriter().Save(path);
                // .atacはgzip
                byte[] head = File.ReadAllBytes(path);
                // 0x1f 0x8b is the gzip magic header.
                Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { head[0], head[1] });

                SPRAIDataFilerReader r = new SPRAIDataFilerReader();
                r.Load(path);
                AssertItems(r);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void XmlFileIsReadBack()
        {
            string path = Path.GetTempFileName();
            try
            {
                NewWriter().SaveXML(path);
                SPRAIDataFilerReader r = new SPRAIDataFilerReader();
                r.LoadXML(path);
                AssertItems(r);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
