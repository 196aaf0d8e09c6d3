/*
 * Filter matches rows against a typed query. Analyzer splits the query into words, and Match then
 * requires every word to appear, ignoring case, in at least one of the twelve string fields of a
 * SearchCheckData row. Until Analyzer is called, the word list is empty and Match accepts every
 * row.
 */
using System;

namespace ListViewSPRAIControl
{
    /// <summary>
    /// 絞り込みの判定対象（1行分の項目）
    /// </summary>
    public class SearchCheckData
    {
        public string Date { get; set; }
        public string Amount { get; set; }
        public string Company { get; set; }
        public string Suummary { get; set; }
        public string Account_debit { get; set; }
        public string Subaccount_debit { get; set; }
        public string Department_debit { get; set; }
        public string Ctax_debit { get; set; }
        public string Account_credit { get; set; }
        public string Subaccount_credit { get; set; }
        public string Department_credit { get; set; }
        public string Ctax_credit { get; set; }
    }

    /// <summary>
    /// 絞り込み
    /// </summary>
    public class Filter
    {
        private string[] words = new string[0];

        /// <summary>
        /// 絞り込み文字列を解析する（半角・全角スペースで区切った語）
        /// </summary>
        public void Analyzer(string text)
        {
            words = (text ?? string.Empty).Split(new[] { ' ', '\u3000' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// すべての語が、いずれかの項目に含まれていればtrue
        /// </summary>
        public bool Match(SearchCheckData data)
        {
            string[] fields =
            {
                data.Date, data.Amount, data.Company, data.Suummary,
                data.Account_debit, data.Subaccount_debit, data.Department_debit, data.Ctax_debit,
                data.Account_credit, data.Subaccount_credit, data.Department_credit, data.Ctax_credit
            };
            foreach (string word in words)
            {
                // Null fields are skipped. Each word may match a different field: for "tax" and
                // "500", a row with Company "Tax Office" and Amount "1,500" matches.
                if (!Array.Exists(fields, f => f != null && f.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
