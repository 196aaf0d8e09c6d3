/*
 * Tests that ReceiptModel turns OCR receipt JSON into rows: a parent row and child rows linked by
 * uid, one row per tax rate matched against the total, and the corrected and old forms chosen by
 * extra constructor flags. The JSON is written with single quotes and converted by J, which
 * ResponseTests also imports statically.
 */
using System.Linq;
using Xunit;

namespace OCRJsonLib.Tests
{
    public class ReceiptModelTests
    {
        /// <summary>
        /// Swaps every single quote for a double quote so JSON can be written in C# strings without
        /// escaping; an apostrophe inside a value would be swapped too.
        /// </summary>
        internal static string J(string s)
        {
            return s.Replace('\'', '"');
        }

        [Fact]
        public void ReceiptBecomesParentAndChildRows()
        {
            // An 8% tax plus a 10% amount gives two rows here, as in the 2080 case of
            // TaxIsSplitIntoRows.
            ReceiptModel m = new ReceiptModel(J(@"{'date':'2024/04/01','amount':'2080','tel':'03-1234-5678','note':'テスト商店',
                'options':{'payment_type':'creditcard','registration_number':['T1234567890123'],
                'amount_detail':{'_8_percent_tax':'80','_10_percent_amount':'1000'}}}"));

            Assert.Equal("receipt", m.TypeValue);
            Assert.Equal(2, m.Record.Count);
            // The first row is the parent, with an empty parent field; the second row points at
            // the first row's uid.
            Assert.Equal(string.Empty, m.Record[0]["parent"]);
            Assert.Equal(m.Record[0]["uid"], m.Record[1]["parent"]);
            // Header fields are copied onto every row. The summary puts the registration number in
            // brackets before the payment label, and is_regist_num is "1" because a number is
            // present.
            foreach (var r in m.Record)
            {
                Assert.Equal("2024/04/01", r["date"]);
                Assert.Equal("テスト商店", r["company"]);
                Assert.Equal("03-1234-5678", r["tel"]);
                Assert.Equal("【T1234567890123】クレジットカード払い", r["summary"]);
                Assert.Equal("1", r["is_regist_num"]);
            }
        }

        /// <summary>
        /// Rows are rendered as ctax|ctax_credit=amount and joined with ";". Traced case: total
        /// 2080 with an 8% tax of 80 and a 10% amount of 1000 gives 8% = 2080 − 1000 = 1080. A lone
        /// tax is scaled up: 100 at 10% becomes 1000. The comma-formatted "2,080" is not used as a
        /// total, so the 8% row keeps its tax of 80. A cashless reward adds a 不課税 credit row.
        /// Multi-row cases label 10% as "10% " with a trailing space.
        /// </summary>
        [Theory]
        // 合計のみ、または税区分が1つ
        [InlineData("'amount':1080", "", "|=1080")]
        [InlineData("", "'_10_percent_tax':'100'", "10%|=1000")]
        [InlineData("", "'_8_percent_tax':'80'", "8%|=1000")]
        [InlineData("'amount':'1100'", "'_10_percent_amount':'1000','_10_percent_tax':'100'", "10%|=1100")]
        // 複数の税区分は合計と照合して分ける
        [InlineData("'amount':'2080'", "'_8_percent_tax':'80','_10_percent_amount':'1000'", "8%|=1080;10% |=1000")]
        [InlineData("'amount':'2000'", "'tax_free_amount':'500','_8_percent_amount':'1000','_10_percent_amount':'500'", "非課税|=500;8%|=1000;10% |=500")]
        [InlineData("'amount':'1500'", "'tax_free_amount':'500','_10_percent_amount':'1000'", "非課税|=500;10% |=1000")]
        [InlineData("'amount':'2,080'", "'_8_percent_tax':'80','_10_percent_amount':'1000'", "8%|=80;10% |=1000")]
        [InlineData("'amount':'1000'", "'cashless_reward':'20'", "|=1000;|不課税=20")]
        [InlineData("", "", "|=")]
        public void TaxIsSplitIntoRows(string amount, string detail, string expected)
        {
            // The comma after the amount is added only when an amount is given, so the JSON stays
            // valid when it is empty.
            ReceiptModel m = new ReceiptModel(J("{'date':'2024/04/01'," + amount + (amount.Length > 0 ? "," : "") + "'options':{'amount_detail':{" + detail + "}}}"));
            Assert.Equal(expected, string.Join(";", m.Record.Select(r => $"{r["ctax"]}|{r["ctax_credit"]}={r["amount"]}")));
        }

        [Fact]
        public void CorrectedAndOldFormsAreRead()
        {
            // The second argument selects the corrected form. It reads issuer as the company and
            // takes amount_detail keys without the leading underscore. With no
            // registration_number, is_regist_num is "0".
            ReceiptModel corrected = new ReceiptModel(J("{'issuer':'訂正商店','options':{'payment_type':'point','amount_detail':{'8_percent_amount':'500','10_percent_amount':'300'}}}"), true);
            Assert.Equal("8%=500;10% =300", string.Join(";", corrected.Record.Select(r => $"{r["ctax"]}={r["amount"]}")));
            Assert.Equal("訂正商店", corrected.Record[0]["company"]);
            Assert.Equal("ポイント払い", corrected.Record[0]["summary"]);
            Assert.Equal("0", corrected.Record[0]["is_regist_num"]);

            // The third argument selects the old form. It gives one row with the full total and no
            // parent key at all.
            ReceiptModel old = new ReceiptModel(J("{'date':'2024/04/01','amount':'1080','note':'旧商店','options':{'amount_detail':{'_8_percent_tax':'80'}}}"), false, true);
            Assert.Single(old.Record);
            Assert.Equal("1080", old.Record[0]["amount"]);
            Assert.Equal("旧商店", old.Record[0]["company"]);
            Assert.False(old.Record[0].ContainsKey("parent"));
        }
    }
}
