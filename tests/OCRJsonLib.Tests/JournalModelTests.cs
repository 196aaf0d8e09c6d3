/*
 * Tests JournalModel in two ways. One serializes a ReceiptModel to XML and reads it back; the
 * other keeps child rows, which name their parent's uid, with that parent when records are added,
 * flagged, filled or removed. J comes from ReceiptModelTests through using static.
 */
using System.Collections.Generic;
using Xunit;
using static OCRJsonLib.Tests.ReceiptModelTests;

namespace OCRJsonLib.Tests
{
    public class JournalModelTests
    {
        [Fact]
        public void XmlIsReadBack()
        {
            // The &, < and > in note check that XML escaping survives the round trip. The two
            // percent amounts give a second row whose amount is 300.
            ReceiptModel m = new ReceiptModel(J("{'date':'2024/04/01','note':'A&B <商店>','options':{'amount_detail':{'_8_percent_amount':'500','_10_percent_amount':'300'}}}"));
            m.Version = "1";
            m.ImageScale = "150";
            m.ImageRotate = "x";

            JournalModel back = new JournalModel(m.getXML());
            Assert.Equal("1", back.Version);
            Assert.Equal("receipt", back.TypeValue);
            Assert.Equal(m.JsonValue, back.JsonValue);
            Assert.Equal(m.Record, back.Record);
            // "150" parses to 150, while the non-numeric rotate "x" falls back to 0.
            Assert.Equal(150, back.ImageScaleValue);
            Assert.Equal(0, back.ImageRotateValue);
            Assert.Equal("A&B <商店>", back.getValue(1, "company"));
            Assert.Equal("300", back.getValue(back.Record[1]["uid"], "amount"));
            Assert.Equal(string.Empty, back.getValue(2, "amount"));

            // 空のモデルは空文字、壊れたXMLは失敗
            Assert.Equal(string.Empty, new JournalModel().getXML());
            // An empty string loads as an empty model and succeeds, while truncated XML returns
            // false.
            Assert.True(back.Load(string.Empty));
            Assert.Equal(0, back.Count);
            Assert.False(back.Load("<data><ver>"));
        }

        [Fact]
        public void ChildRowsFollowTheirParent()
        {
            JournalModel m = new JournalModel();
            m.Record.Add(Rec("p", ""));
            m.Record.Add(Rec("c1", "p"));
            m.Record.Add(Rec("q", ""));

            // c2 goes in right after its parent, at index 1, ahead of the existing child c1.
            m.AddRecord("p", Rec("c2", "p"));
            Assert.Equal("c2", m.getValue(1, "uid"));

            // Setting flag on p also sets it on c1 and c2, and getFlag then reads false. q and an
            // unknown uid read true.
            m.setValues("p", "flag", "1");
            Assert.False(m.getFlag("p"));
            Assert.False(m.getFlag("c1"));
            Assert.False(m.getFlag("c2"));
            Assert.True(m.getFlag("q"));
            Assert.True(m.getFlag("none"));

            // setValueBlank fills date because it was empty, but leaves memo empty because the row
            // has no such key.
            m.setValueBlank("q", "date", "2024/04/01");
            m.setValueBlank("q", "memo", "x");
            Assert.Equal("2024/04/01", m.getValue("q", "date"));
            Assert.Equal(string.Empty, m.getValue("q", "memo"));

            // RemoveData removes p's children and keeps p and q, then RemoveSingleData removes p
            // alone, leaving only q.
            m.RemoveData("p");
            Assert.Equal(new[] { "p", "q" }, new[] { m.getValue(0, "uid"), m.getValue(1, "uid") });
            m.RemoveSingleData("p");
            Assert.Equal(1, m.Count);

            // uidのない行があっても追加できる
            m.Record.Add(new Dictionary<string, string> { { "date", string.Empty } });
            // The row without a uid must not break the parent lookup. With no row x, the new row
            // is appended at index 2.
            m.AddRecord("x", Rec("y", "x"));
            Assert.Equal("y", m.getValue(2, "uid"));
        }

        private static Dictionary<string, string> Rec(string uid, string parent)
        {
            return new Dictionary<string, string> { { "uid", uid }, { "parent", parent }, { "flag", "0" }, { "date", string.Empty } };
        }
    }
}
