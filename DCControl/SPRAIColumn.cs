/*
 * Names the journal columns a template can supply, with a Japanese alias for each that maps to the
 * same underlying value, so code can index by either name.
 */
namespace DCControl
{
    /// <summary>
    /// 仕訳カラム
    /// 日本語名は同じ値の別名
    /// </summary>
    public enum SPRAIColumn
    {
        RegistNum,
        Date,
        Amount,
        Company,
        Suummary,
        DebitAccountOrg,
        DebitAccount,
        DebitSubaccount,
        DebitDepartment,
        DebitCtax,
        CreditAccountOrg,
        CreditAccount,
        CreditSubaccount,
        CreditDepartment,
        CreditCtax,

        /// <summary>
        /// Aliases are defined from the first block, so inserting a member there shifts both names'
        /// values together.
        /// </summary>
        登録番号 = RegistNum,
        日付 = Date,
        金額 = Amount,
        会社名 = Company,
        摘要 = Suummary,
        借方科目 = DebitAccountOrg,
        借方科目コード = DebitAccount,
        借方補助科目 = DebitSubaccount,
        借方部門 = DebitDepartment,
        借方税区分 = DebitCtax,
        貸方科目 = CreditAccountOrg,
        貸方科目コード = CreditAccount,
        貸方補助科目 = CreditSubaccount,
        貸方部門 = CreditDepartment,
        貸方税区分 = CreditCtax,
    }
}
