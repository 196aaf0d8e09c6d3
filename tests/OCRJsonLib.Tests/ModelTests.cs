/*
 * Builds InvoiceModel, PassbookModel and SpaicModel from JSON through the J helper and checks the
 * flat rows each puts in Record. These rows carry the date, amount, company, summary and account
 * fields. The invoice gives a single row, and each numbered passbook or slip entry gives one row
 * while the options object is skipped.
 */
using System.Linq;
using Xunit;
using static OCRJsonLib.Tests.ReceiptModelTests;

namespace OCRJsonLib.Tests
{
    public class ModelTests
    {
        [Theory]
        [InlineData("", "みずほ銀行//1234567/カ）テスト", "0")]
        [InlineData(",'options':{'registration_number':['T9876543210987']}", "【T9876543210987】みずほ銀行//1234567/カ）テスト", "1")]
        public void InvoiceBecomesOneRow(string options, string summary, string flag)
        {
            // The summary joins the first bank name, an empty segment, the account number and the
            // account name with slashes. When a registration number is present, it is prefixed in
            // 【】 and is_regist_num becomes 1. The second bank name is not used, and the numeric
            // 312345678 in issuer_tel comes back as text.
            InvoiceModel m = new InvoiceModel(J(@"{'date':'2024/04/30','amount':'55000','issuer':'株式会社テスト','issuer_tel':['03-1111-2222',312345678],
                'bank_name':['みずほ銀行','三井住友銀行'],'bank_account_number':['1234567'],'bank_account_name':['カ）テスト']" + options + "}"));

            Assert.Equal("invoice", m.TypeValue);
            Assert.Equal(new[] { "03-1111-2222", "312345678" }, m.issuer_tel);
            // A key missing from the JSON reads as an empty string.
            Assert.Equal(string.Empty, m.due_date);
            var r = m.Record.Single();
            Assert.Equal("2024/04/30", r["date"]);
            Assert.Equal("55000", r["amount"]);
            Assert.Equal("株式会社テスト", r["company"]);
            Assert.Equal(summary, r["summary"]);
            Assert.Equal(flag, r["is_regist_num"]);
        }

        [Theory]
        // 入金・出金の欄を数字か文字かで振り分ける
        [InlineData("", "", "", "振込", "", "", null)]
        [InlineData("", "500", "500", "振込", "", "◎", null)]
        [InlineData("", "ABC", "", "ABC", "", "", "振込")]
        [InlineData("1000", "", "1000", "振込", "◎", "", null)]
        [InlineData("1000", "500", "", "【要確認】", "", "", "振込")]
        [InlineData("1000", "ABC", "1000", "ABC", "◎", "", "振込")]
        [InlineData("ABC", "", "", "ABC", "", "", "振込")]
        [InlineData("ABC", "500", "500", "ABC", "", "◎", "振込")]
        [InlineData("ABC", "1,000", "", "ABC 1,000", "", "", "振込")]
        public void PassbookLineIsClassified(string deposit, string withdrawal, string amount, string company, string debit, string credit, string summary)
        {
            // A numeric deposit alone becomes the amount with ◎ in account_debit, and a numeric
            // withdrawal alone gets ◎ in account_credit. When both are numeric, the amount is
            // empty and company is 【要確認】. Text in either field goes to company and moves the
            // description into summary. "1,000" counts as text, so it joins ABC with a space.
            PassbookModel m = new PassbookModel(J("{'0':{'deposits':{'string':'" + deposit + "'},'withdrawals':{'string':'" + withdrawal
                + "'},'description':{'string':'振込'},'date':{'string':'06-04-01'}},'options':{'bank':'x'}}"));

            var r = m.Record.Single();
            Assert.Equal("06-04-01", r["date"]);
            Assert.Equal(amount, r["amount"]);
            Assert.Equal(company, r["company"]);
            Assert.Equal(debit, r["account_debit"]);
            Assert.Equal(credit, r["account_credit"]);
            Assert.Equal(summary, r.ContainsKey("summary") ? r["summary"] : null);
            // position appears only when the entry has one, as the next test shows.
            Assert.False(r.ContainsKey("position"));
        }

        [Fact]
        public void PassbookKeepsPositionAndSkipsOptions()
        {
            // options comes first here but yields no row, so entries 0 and 1 become rows 0 and 1.
            PassbookModel m = new PassbookModel(J(@"{'options':{'bank':'x'},'0':{'deposits':{'string':'1000'},'position':{'string':'10,20'}},
                '1':{'withdrawals':{'string':'300'},'balance':{'string':'700'}}}"));

            Assert.Equal("passbook", m.TypeValue);
            Assert.Equal(2, m.Record.Count);
            Assert.Equal(2, m.Count);
            Assert.Equal("10,20", m.Record[0]["position"]);
            Assert.Equal("300", m.Record[1]["amount"]);
            // A withdrawal-only entry gets ◎ in account_credit.
            Assert.Equal("◎", m.Record[1]["account_credit"]);
        }

        [Fact]
        public void SlipRowsAreRead()
        {
            // The second constructor argument becomes TypeSubValue.
            SpaicModel m = new SpaicModel(J(@"{'1':{'date':'2024/04/01','amount':'3300','company':'テスト商事','summary':'備品','account_debit':'消耗品費',
                'subaccount_debit':'文具','department_debit':'総務','ctax_debit':'課対仕入10%','account_credit':'現金','ctax_credit':'対象外','position':'1,2','regist_num':'T1'},
                '2':{'date':'2024/04/02','amount':500,'regist_num':null}}"), "slip");

            Assert.Equal("spaic", m.TypeValue);
            Assert.Equal("slip", m.TypeSubValue);
            Assert.Equal(2, m.Record.Count);
            var r = m.Record[0];
            Assert.Equal("3300", r["amount"]);
            // The debit tax is stored as ctax, while the credit tax keeps the key ctax_credit.
            Assert.Equal("課対仕入10%", r["ctax"]);
            Assert.Equal("対象外", r["ctax_credit"]);
            Assert.Equal("消耗品費", r["account_debit"]);
            // Fields missing from the entry, such as subaccount_credit, read as empty, and a
            // non-empty regist_num sets is_regist_num to 1.
            Assert.Equal(string.Empty, r["subaccount_credit"]);
            Assert.Equal("1", r["is_regist_num"]);
            Assert.Equal("2024/04/02", m.Record[1]["date"]);
            // 文字列でない値と無い値は空
            Assert.Equal(string.Empty, m.Record[1]["amount"]);
            Assert.Equal(string.Empty, m.Record[1]["company"]);
            // A null regist_num gives "0".
            Assert.Equal("0", m.Record[1]["is_regist_num"]);
        }
    }
}
