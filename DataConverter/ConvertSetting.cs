/*
 * Reads a Shift_JIS rule CSV into a list of per-company replacement rules, and parses each
 * replacement cell into an optional condition and a value. LoadConvertCSV skips the header and
 * builds one ConverterExValue per data row through its property setters. It keeps only rows that
 * name a company and give at least one replacement. Each setter stores the raw cell and splits
 * text of the form [condition]=>[value] into matching If* and Value* fields. The ViewValue*
 * getters turn those pairs back into sentences for the preview list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;

namespace DataConverter
{
    /// <summary>
    /// 変更前と変更後の補正を記録する
    /// </summary>
    public class ConverterEx
    {
        /// <summary>会社名の列列挙</summary>
        private const int COL_OLD_COMPANY = 0;
        /// <summary>変更後会社名の列列挙</summary>
        private const int COL_NEW_COMPANY = 1;
        /// <summary>変更後摘要の列列挙</summary>
        private const int COL_NEW_SUMMARY = 2;
        /// <summary>変更後科目名(借方)の列列挙</summary>
        private const int COL_NEW_ACCOUNT_DEBIT = 3;
        /// <summary>変更後補助名(借方)の列列挙</summary>
        private const int COL_NEW_SUBACCOUNT_DEBIT = 4;
        /// <summary>変更後部門名(借方)の列列挙</summary>
        private const int COL_NEW_DEPARTMENT_DEBIT = 5;
        /// <summary>変更後課税区分(借方)の列列挙</summary>
        private const int COL_NEW_CTAX_DEBIT = 6;
        /// <summary>変更後科目名(貸方)の列列挙</summary>
        private const int COL_NEW_ACCOUNT_CREDIT = 7;
        /// <summary>変更後補助名(貸方)の列列挙</summary>
        private const int COL_NEW_SUBACCOUNT_CREDIT = 8;
        /// <summary>変更後部門名(貸方)の列列挙</summary>
        private const int COL_NEW_DEPARTMENT_CREDIT = 9;
        /// <summary>変更後課税区分(貸方)の列列挙</summary>
        private const int COL_NEW_CTAX_CREDIT = 10;


        /// <summary>
        /// 一括設定用CSVの内容を辞書に読み込みします。
        /// </summary>
        public bool LoadConvertCSV(string FilePath)
        {
            // The table is emptied before parsing, so the previous rules are gone even if this
            // load fails. Rows added before an exception stay in the table.
            convertTable.Clear();

            try
            {
                // The using block closes the file both on success and on any exception caught
                // below.
                using (TextFieldParser reader = new TextFieldParser(FilePath, Encoding.GetEncoding("Shift_JIS")))
                {
                    reader.Delimiters = new string[] { "," };
                    // Leading and trailing spaces are kept, so a cell holding only spaces is not
                    // blank for AllBlank. A key such as " X" keeps its space.
                    reader.TrimWhiteSpace = false;
                    // The first row is read and discarded as the header. A header-only file
                    // therefore returns true with an empty table.
                    string[] datas = reader.ReadFields();
                    while (!reader.EndOfData)
                    {
                        datas = reader.ReadFields();
                        if (datas != null)
                        {
                            ConverterExValue ConvVal = new ConverterExValue();
                            // getValue returns empty for missing trailing columns. A row with only
                            // three cells still loads, with every debit and credit field blank.
                            ConvVal.KeyCompany = getValue(datas, COL_OLD_COMPANY);
                            // A row with an empty first cell is skipped even if it gives
                            // replacements in later columns.
                            if (!string.IsNullOrEmpty(ConvVal.KeyCompany))
                            {
                                // 会社名指定がある場合のみ以下の処理を行う
                                ConvVal.NewCompany = getValue(datas, COL_NEW_COMPANY);
                                // Each assignment runs the property setter, which also fills the
                                // matching If* and Value* fields. Writing the backing field
                                // directly would skip that parsing.
                                ConvVal.NewSummary = getValue(datas, COL_NEW_SUMMARY);
                                ConvVal.NewAccount_Debit = getValue(datas, COL_NEW_ACCOUNT_DEBIT);
                                ConvVal.NewSubAccountDebit = getValue(datas, COL_NEW_SUBACCOUNT_DEBIT);
                                ConvVal.NewDepartmentDebit = getValue(datas, COL_NEW_DEPARTMENT_DEBIT);
                                ConvVal.NewCTaxDebit = getValue(datas, COL_NEW_CTAX_DEBIT);
                                ConvVal.NewAccount_Credit = getValue(datas, COL_NEW_ACCOUNT_CREDIT);
                                ConvVal.NewSubAccountCredit = getValue(datas, COL_NEW_SUBACCOUNT_CREDIT);
                                ConvVal.NewDepartmentCredit = getValue(datas, COL_NEW_DEPARTMENT_CREDIT);
                                ConvVal.NewCTaxCredit = getValue(datas, COL_NEW_CTAX_CREDIT);

                                //会社名を除き、指示が全く無ければ追加しません。
                                if (!ConvVal.AllBlank)
                                {
                                    // Entries are appended in file order with no duplicate check.
                                    // Two rows for the same company both appear in the table and
                                    // in the preview.
                                    this.convertTable.Add(ConvVal);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any failure, such as a missing file or a malformed quoted field, is reported
                // only as false. The exception itself is discarded.
                return false;
            }
        }

        /// <summary>
        /// Returns the cell at index, or an empty string when the row is shorter. For example,
        /// index 7 of a five-cell row gives empty.
        /// </summary>
        private string getValue(string[] s, int index)
        {
            try
            {
                return s[index];
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 変更前と変更後に設定対応を内包するクラス
        /// </summary>
        public List<ConverterExValue> convertTable = new List<ConverterExValue>();
    }

    /// <summary>
    /// ビューの変更前変更後のペアを表現するためのクラス
    /// </summary>
    public class ConverterExValue
    {
        /// <summary>会社名</summary>
        public string KeyCompany = string.Empty;
        /// <summary>変更後の会社名</summary>
        public string NewCompany = string.Empty;

        /// <summary>
        /// 変更後の摘要
        /// </summary>
        public string NewSummary
        {
            get
            {
                // Returns the raw cell, including any [condition]=>[value] text, not the parsed
                // value.
                return _NewSummary;
            }
            set
            {
                // The raw text is kept for AllBlank, IsNewCompanyOnly and Hash, which test it
                // rather than the parsed pair.
                _NewSummary = value;
                // Regex.Replace returns its input unchanged when the pattern does not match. So $1
                // yields A for [A]=>[B] and the whole text for a plain B. A null value throws
                // ArgumentNullException.
                this.IfNewSummary = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                // $2 yields B for [A]=>[B]. Both groups are greedy, so [A]=>[B]=>[C] gives
                // condition A]=>[B and value C.
                this.ValueNewSummary = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                // Equal results occur when the pattern did not match or the condition equals the
                // value, and either way the condition is cleared so the value applies
                // unconditionally. A plain B gives condition empty and value B. [X]=>[X] gives
                // condition empty and value X. An empty cell leaves both empty.
                if (this.IfNewSummary == this.ValueNewSummary)
                { 
                    this.IfNewSummary = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の科目名(借方)
        /// </summary>
        public string NewAccount_Debit
        {
            get
            {
                return _NewAccountDebit;
            }
            set
            {
                _NewAccountDebit = value;
                // Same split as NewSummary: [A]=>[B] sets IfNewAccountDebit to A and
                // ValueNewAccountDebit to B. Text without the bracket form becomes the value with
                // no condition.
                this.IfNewAccountDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewAccountDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewAccountDebit == this.ValueNewAccountDebit)
                {
                    this.IfNewAccountDebit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の補助(借方)
        /// </summary>
        public string NewSubAccountDebit
        {
            get
            {
                return _NewSubAccountDebit;
            }
            set
            {
                _NewSubAccountDebit = value;
                // Same split as NewSummary. The brackets must span the whole cell, so a leading
                // space (kept because TrimWhiteSpace is off) prevents the match. The whole text,
                // brackets included, then becomes the unconditional value.
                this.IfNewSubAccountDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewSubAccountDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewSubAccountDebit == this.ValueNewSubAccountDebit)
                {
                    this.IfNewSubAccountDebit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の部門(借方)
        /// </summary>
        public string NewDepartmentDebit
        {
            get
            {
                return _NewDepartmentDebit;
            }
            set
            {
                _NewDepartmentDebit = value;
                // Same split as NewSummary. Each bracket needs at least one character, so []=>[B]
                // does not match and becomes the unconditional value []=>[B].
                this.IfNewDepartmentDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewDepartmentDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewDepartmentDebit == this.ValueNewDepartmentDebit)
                {
                    this.IfNewDepartmentDebit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の課税区分(借方)
        /// </summary>
        public string NewCTaxDebit
        {
            get
            {
                return _NewCTaxDebit;
            }
            set
            {
                _NewCTaxDebit = value;
                // Same split as NewSummary. The separator must be exactly ]=>[ with no spaces, so
                // [A] => [B] does not match and the whole text becomes the unconditional value.
                this.IfNewCTaxDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewCTaxDebit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewCTaxDebit == this.ValueNewCTaxDebit)
                {
                    this.IfNewCTaxDebit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の科目名(貸方)
        /// </summary>
        public string NewAccount_Credit
        {
            get
            {
                return _NewAccountCredit;
            }
            set
            {
                _NewAccountCredit = value;
                // Same split as NewSummary for the credit-side account. Each property keeps its
                // own If and Value pair, so the debit-side parse has no effect here.
                this.IfNewAccountCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewAccountCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewAccountCredit == this.ValueNewAccountCredit)
                {
                    this.IfNewAccountCredit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の補助(貸方)
        /// </summary>
        public string NewSubAccountCredit
        {
            get
            {
                return _NewSubAccountCredit;
            }
            set
            {
                _NewSubAccountCredit = value;
                // Same split as NewSummary. The setter always reassigns both fields, so setting a
                // plain value after a conditional one leaves no old condition behind.
                this.IfNewSubAccountCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewSubAccountCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewSubAccountCredit == this.ValueNewSubAccountCredit)
                {
                    this.IfNewSubAccountCredit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の部門(貸方)
        /// </summary>
        public string NewDepartmentCredit
        {
            get
            {
                return _NewDepartmentCredit;
            }
            set
            {
                _NewDepartmentCredit = value;
                // Same split as NewSummary. Brackets inside the value are allowed: [A]=>[B [x]]
                // gives condition A and value B [x].
                this.IfNewDepartmentCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewDepartmentCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewDepartmentCredit == this.ValueNewDepartmentCredit)
                {
                    this.IfNewDepartmentCredit = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更後の課税区分(貸方)
        /// </summary>
        public string NewCTaxCredit
        {
            get
            {
                return _NewCTaxCredit;
            }
            set
            {
                _NewCTaxCredit = value;
                // Same split as NewSummary. An unbracketed cell such as B gives value B and an
                // empty condition, so ViewValueNewCTaxCredit shows just B.
                this.IfNewCTaxCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$1");
                this.ValueNewCTaxCredit = Regex.Replace(value, "^\\[(.+)\\]=>\\[(.+)\\]$", "$2");

                if (this.IfNewCTaxCredit == this.ValueNewCTaxCredit)
                {
                    this.IfNewCTaxCredit = string.Empty;
                }
            }
        }

        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string KeyCompanyViewValue
        {
            get
            {
                // Only the exact key [*] is replaced by a fixed label. Any other key, including "
                // [*]" with a space, is shown as written.
                return KeyCompany == "[*]" ? "[すべて]" : KeyCompany;
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewSummaryView
        {
            get
            {
                // With a condition, this returns a sentence quoting the condition and then the
                // value; for condition A and value B the text is 「A」の場合、「B」. Without a condition
                // only the value is shown, which is empty for a blank cell.
                if (!string.IsNullOrEmpty(this.IfNewSummary))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewSummary, this.ValueNewSummary);
                }
                else
                {
                    return ValueNewSummary;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewAccount_Debit
        {
            get
            {
                // Same rule as ViewValueNewSummaryView, using the debit account pair; it feeds the
                // preview's fourth column.
                if (!string.IsNullOrEmpty(this.IfNewAccountDebit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewAccountDebit, this.ValueNewAccountDebit);
                }
                else
                {
                    return ValueNewAccountDebit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewSubAccountDebit
        {
            get
            {
                // Same rule, using the debit sub-account pair; it feeds the fifth column.
                if (!string.IsNullOrEmpty(this.IfNewSubAccountDebit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewSubAccountDebit, this.ValueNewSubAccountDebit);
                }
                else
                {
                    return ValueNewSubAccountDebit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewDepartmentDebit
        {
            get
            {
                // Same rule, using the debit department pair; it feeds the sixth column.
                if (!string.IsNullOrEmpty(this.IfNewDepartmentDebit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewDepartmentDebit, this.ValueNewDepartmentDebit);
                }
                else
                {
                    return ValueNewDepartmentDebit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewCTaxDebit
        {
            get
            {
                // Same rule, using the debit tax pair; it feeds the seventh column.
                if (!string.IsNullOrEmpty(this.IfNewCTaxDebit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewCTaxDebit, this.ValueNewCTaxDebit);
                }
                else
                {
                    return ValueNewCTaxDebit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewAccount_Credit
        {
            get
            {
                // Same rule, using the credit account pair; it feeds the eighth column.
                if (!string.IsNullOrEmpty(this.IfNewAccountCredit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewAccountCredit, this.ValueNewAccountCredit);
                }
                else
                {
                    return ValueNewAccountCredit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewSubAccountCredit
        {
            get
            {
                // Same rule, using the credit sub-account pair; it feeds the ninth column.
                if (!string.IsNullOrEmpty(this.IfNewSubAccountCredit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewSubAccountCredit, this.ValueNewSubAccountCredit);
                }
                else
                {
                    return ValueNewSubAccountCredit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewDepartmentCredit
        {
            get
            {
                // Same rule, using the credit department pair; it feeds the tenth column.
                if (!string.IsNullOrEmpty(this.IfNewDepartmentCredit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewDepartmentCredit, this.ValueNewDepartmentCredit);
                }
                else
                {
                    return ValueNewDepartmentCredit;
                }
            }
        }
        /// <summary>
        /// ビュー用説明
        /// </summary>
        public string ViewValueNewCTaxCredit
        {
            get
            {
                // Same rule, using the credit tax pair; it feeds the eleventh and last column.
                if (!string.IsNullOrEmpty(this.IfNewCTaxCredit))
                {
                    return string.Format("「{0}」の場合、「{1}」", this.IfNewCTaxCredit, this.ValueNewCTaxCredit);
                }
                else
                {
                    return ValueNewCTaxCredit;
                }
            }
        }

        public bool AllBlank
        {
            get
            {
                // Tests the raw cells and ignores KeyCompany. A row giving only a new company name
                // is therefore not blank. LoadConvertCSV drops rows for which this is true.
                return (string.IsNullOrEmpty(NewCompany) &&
                        string.IsNullOrEmpty(_NewSummary) &&
                        string.IsNullOrEmpty(_NewAccountDebit) &&
                        string.IsNullOrEmpty(_NewSubAccountDebit) &&
                        string.IsNullOrEmpty(_NewDepartmentDebit) &&
                        string.IsNullOrEmpty(_NewCTaxDebit) &&
                        string.IsNullOrEmpty(_NewAccountCredit) &&
                        string.IsNullOrEmpty(_NewSubAccountCredit) &&
                        string.IsNullOrEmpty(_NewDepartmentCredit) &&
                        string.IsNullOrEmpty(_NewCTaxCredit)
                        );
            }
        }

        /// <summary>会社名のみが通過設定であるかどうかを返します</summary>
        public bool IsNewCompanyOnly
        {
            get
            {
                // Same tests as AllBlank without NewCompany, so this is true both for a row that
                // only renames the company and for a row with no replacements at all. Within
                // convertTable the second case cannot occur, because the loader drops blank rows.
                return (
                        string.IsNullOrEmpty(_NewSummary) &&
                        string.IsNullOrEmpty(_NewAccountDebit) &&
                        string.IsNullOrEmpty(_NewSubAccountDebit) &&
                        string.IsNullOrEmpty(_NewDepartmentDebit) &&
                        string.IsNullOrEmpty(_NewCTaxDebit) &&
                        string.IsNullOrEmpty(_NewAccountCredit) &&
                        string.IsNullOrEmpty(_NewSubAccountCredit) &&
                        string.IsNullOrEmpty(_NewDepartmentCredit) &&
                        string.IsNullOrEmpty(_NewCTaxCredit)
                        );
            }
        }




        /// <summary>私用 変更後の摘要</summary>
        private string _NewSummary = string.Empty;
        /// <summary>私用 変更後の科目名(借方)</summary>
        private string _NewAccountDebit = string.Empty;
        /// <summary>私用 変更後の補助(借方)</summary>
        private string _NewSubAccountDebit = string.Empty;
        /// <summary>私用 変更後の部門(借方)</summary>
        private string _NewDepartmentDebit = string.Empty;
        /// <summary>私用 変更後の課税区分(借方)</summary>
        private string _NewCTaxDebit = string.Empty;
        /// <summary>私用 変更後の科目名(貸方)</summary>
        private string _NewAccountCredit = string.Empty;
        /// <summary>私用 変更後の補助(貸方)</summary>
        private string _NewSubAccountCredit = string.Empty;
        /// <summary>私用 変更後の部門(貸方)</summary>
        private string _NewDepartmentCredit = string.Empty;
        /// <summary>私用 変更後の課税区分(貸方)</summary>
        private string _NewCTaxCredit = string.Empty;

        /// <summary>変更前</summary>
        public string IfNewSummary = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewAccountDebit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewSubAccountDebit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewDepartmentDebit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewCTaxDebit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewAccountCredit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewSubAccountCredit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewDepartmentCredit = string.Empty;
        /// <summary>変更前</summary>
        public string IfNewCTaxCredit = string.Empty;

        /// <summary>変更後</summary>
        public string ValueNewSummary = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewAccountDebit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewSubAccountDebit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewDepartmentDebit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewCTaxDebit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewAccountCredit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewSubAccountCredit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewDepartmentCredit = string.Empty;
        /// <summary>変更後</summary>
        public string ValueNewCTaxCredit = string.Empty;

        public int Hash
        {
            get
            {
                // Joins the key and every raw cell, so conditions affect the hash. Fields
                // containing a slash can give equal text: KeyCompany a/b with NewCompany c joins
                // the same as KeyCompany a with NewCompany b/c.
                string hash = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}/{9}/{10}"
                    , this.KeyCompany
                    , this.NewCompany
                    , this._NewSummary
                    , this._NewAccountDebit
                    , this._NewSubAccountDebit
                    , this._NewDepartmentDebit
                    , this._NewCTaxDebit
                    , this._NewAccountCredit
                    , this._NewSubAccountCredit
                    , this._NewDepartmentCredit
                    , this._NewCTaxCredit
                    );
                // string.GetHashCode is not guaranteed stable across runtimes or platforms, so
                // this number suits comparison within one process only.
                return hash.GetHashCode();
            }
        }
    }
}
