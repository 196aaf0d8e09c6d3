/*
 * Turns an OCR result for a receipt, given as JSON text, into journal rows, each a string
 * dictionary appended to the inherited Record list. The constructor picks one of two paths. The
 * legacy path writes a single row from the top-level fields. The current path also reads per-rate
 * amounts from options.amount_detail, reconciles them against the total, and emits one row per
 * non-empty amount. Later rows point back to the first row emitted through their "parent" key, and
 * an empty string in any field means the value was not read.
 */
using Codeplex.Data;
using System.Collections.Generic;

namespace OCRJsonLib
{
    /// <summary>
    /// Every field is kept as a string, so numbers stay exactly as read until CheckAmount or
    /// SetSingleData parse them.
    /// </summary>
    public class ReceiptModel : JournalModel
    {
        /// <summary>
        /// Raw value of the top-level "date" key, or empty when it is missing.
        /// </summary>
        public string date = string.Empty;

        /// <summary>
        /// 金額
        /// </summary>
        public string amount = string.Empty;

        /// <summary>
        /// 電話番号
        /// </summary>
        public string tel = string.Empty;

        /// <summary>
        /// 店名
        /// </summary>
        public string issuer = string.Empty;

        /// <summary>
        /// 決済方法
        /// </summary>
        public string payment_type = string.Empty;

        /// <summary>
        /// tax_free_amount
        /// </summary>
        public string tax_free_amount = string.Empty;

        /// <summary>
        /// _8_percent_amount
        /// </summary>
        public string _8_percent_amount = string.Empty;

        /// <summary>
        /// _10_percent_amount
        /// </summary>
        public string _10_percent_amount = string.Empty;

        /// <summary>
        /// _8_percent_tax
        /// </summary>
        public string _8_percent_tax = string.Empty;

        /// <summary>
        /// _10_percent_tax
        /// </summary>
        public string _10_percent_tax = string.Empty;

        /// <summary>
        /// cashless_reward
        /// </summary>
        public string cashless_reward = string.Empty;


        /// <summary>
        /// 適用 課税
        /// </summary>
        public string ctax = string.Empty;

        /// <summary>
        /// 登録番号
        /// </summary>
        public string registration_number = string.Empty;
        /// <summary>
        /// 登録番号存在
        /// </summary>
        public string is_registration_number = "0";

        /// <summary>
        /// レシート
        /// </summary>
        public ReceiptModel()
        {
        }


        /// <summary>
        /// IsOld selects Initialize2, which ignores IsCorrect and writes a single row without
        /// per-rate detail.
        /// </summary>
        public ReceiptModel(string JsonValue, bool IsCorrect = false, bool IsOld = false)
        {
            if (IsOld)
            {
                Initialize2(JsonValue);
            }
            else {
                Initialize(JsonValue, IsCorrect);
            }
        }

        public void Initialize(string JsonValue, bool IsCorrect = false)
        {

            // IsCorrect renames keys in the raw text before parsing, so the lookups below find the
            // store name under "note" and the rate keys under their underscore-prefixed names.
            if (IsCorrect)
            {
                JsonValue = JsonValue.Replace("\"issuer\":", "\"note\":");
                JsonValue = JsonValue.Replace("8_percent_amount", "_8_percent_amount");
                JsonValue = JsonValue.Replace("8_percent_tax", "_8_percent_tax");
                JsonValue = JsonValue.Replace("10_percent_amount", "_10_percent_amount");
                JsonValue = JsonValue.Replace("10_percent_tax", "_10_percent_tax");
            }

            var obj = DynamicJson.Parse(JsonValue);

            TypeValue = "receipt";
            // The text is stored after any renaming, so it holds the corrected keys rather than
            // the input as given.
            this.JsonValue = JsonValue;
            date = GetValue(ref obj, "date");
            amount = GetValue(ref obj, "amount");
            tel = GetValue(ref obj, "tel");
            issuer = GetValue(ref obj, "note");
            // Top-level values come from the JSON root, while payment_type and amount_verification
            // come from the nested "options" object.
            payment_type = GetOptionValue(ref obj, "payment_type");
            registration_number = GetOptionDetas(obj, "registration_number", 0);
            // The flag is "1" exactly when a registration number was read; AddItem uses it to
            // prefix the summary.
            is_registration_number = string.IsNullOrEmpty(registration_number) ? "0" : "1";

            // Verification stays true unless the option reads "false" in any letter case; a
            // missing option gives an empty string and therefore true.
            bool verifi = GetOptionValue(ref obj, "amount_verification").ToLower() != "false";

            tax_free_amount = GetOptionDetailValue(ref obj, "tax_free_amount");
            _8_percent_amount = GetOptionDetailValue(ref obj, "_8_percent_amount");
            _10_percent_amount = GetOptionDetailValue(ref obj, "_10_percent_amount");
            _8_percent_tax = GetOptionDetailValue(ref obj, "_8_percent_tax");
            _10_percent_tax = GetOptionDetailValue(ref obj, "_10_percent_tax");
            cashless_reward = GetOptionDetailValue(ref obj, "cashless_reward");

            // IsSingle must run after all detail fields are loaded. With zero or one rate category
            // it may fold that category into amount and ctax; with two or more, CheckAmount splits
            // the total across the rate fields and clears amount.
            if (!IsSingle())
            {
                CheckAmount();
            }

            // parent_uid starts empty, so the first emitted row has an empty parent and every
            // later row gets the first row's uid.
            string uid = string.Empty, parent_uid = string.Empty;

            // The total row comes first and carries ctax, which SetSingleData may have set.
            if (!string.IsNullOrEmpty(amount))
            {
                uid = System.Guid.NewGuid().ToString();
                AddItem(uid, parent_uid, date, amount, issuer, tel, ctax, "", GetPaymentTypeDispValue(payment_type), verifi);
                parent_uid = uid;
            }

            // The parent is set only when still empty, so only the first emitted row becomes the
            // group head. For example, after CheckAmount clears amount with both rates present,
            // the 8% row has no parent and the 10% row points to it.
            if (!string.IsNullOrEmpty(tax_free_amount))
            {
                uid = System.Guid.NewGuid().ToString();
                AddItem(uid, parent_uid, date, tax_free_amount, issuer, tel, "非課税", "", GetPaymentTypeDispValue(payment_type), verifi);
                if (string.IsNullOrEmpty(parent_uid))
                {
                    parent_uid = uid;
                }
            }

            if (!string.IsNullOrEmpty(_8_percent_amount))
            {
                uid = System.Guid.NewGuid().ToString();
                AddItem(uid, parent_uid, date, _8_percent_amount, issuer, tel, "8%", "", GetPaymentTypeDispValue(payment_type), verifi);
                if (string.IsNullOrEmpty(parent_uid))
                {
                    parent_uid = uid;
                }
            }

            if (!string.IsNullOrEmpty(_10_percent_amount))
            {
                uid = System.Guid.NewGuid().ToString();
                AddItem(uid, parent_uid, date, _10_percent_amount, issuer, tel, "10% ", "", GetPaymentTypeDispValue(payment_type), verifi);
                if (string.IsNullOrEmpty(parent_uid))
                {
                    parent_uid = uid;
                }
            }

            // The cashless reward is marked in the credit-side tax column, and its debit-side
            // column is left empty.
            if (!string.IsNullOrEmpty(cashless_reward))
            {
                uid = System.Guid.NewGuid().ToString();
                AddItem(uid, parent_uid, date, cashless_reward, issuer, tel, "", "不課税", GetPaymentTypeDispValue(payment_type), verifi);
                if (string.IsNullOrEmpty(parent_uid))
                {
                    parent_uid = uid;
                }
            }

            // When every amount is empty, one row with an empty amount is still written, so date,
            // issuer and tel are not lost.
            if (string.IsNullOrEmpty(amount) && string.IsNullOrEmpty(tax_free_amount) && string.IsNullOrEmpty(_8_percent_amount) && string.IsNullOrEmpty(_10_percent_amount) && string.IsNullOrEmpty(cashless_reward))
            {
                uid = System.Guid.NewGuid().ToString();
                AddItem(uid, parent_uid, date, "", issuer, tel, "", "", GetPaymentTypeDispValue(payment_type), verifi);
                if (string.IsNullOrEmpty(parent_uid))
                {
                    parent_uid = uid;
                }
            }
        }

        /// <summary>
        /// The legacy path builds one row directly. That row has no "parent", "ctax", "ctax_credit"
        /// or "summary" keys, and payment_type and verifi are read but not stored in it.
        /// </summary>
        public void Initialize2(string JsonValue)
        {
            var obj = DynamicJson.Parse(JsonValue);

            TypeValue = "receipt";
            this.JsonValue = JsonValue;
            date = GetValue(ref obj, "date");
            amount = GetValue(ref obj, "amount");
            tel = GetValue(ref obj, "tel");
            issuer = GetValue(ref obj, "note");

            registration_number = GetOptionDetas(obj, "registration_number", 0);
            is_registration_number = string.IsNullOrEmpty(registration_number) ? "0" : "1";
            payment_type = GetOptionValue(ref obj, "payment_type");
            bool verifi = GetOptionValue(ref obj, "amount_verification").ToLower() != "false";

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("uid", System.Guid.NewGuid().ToString());
            dic.Add("flag", "0");
            dic.Add("date", date);
            dic.Add("amount", amount);
            dic.Add("company", issuer);
            dic.Add("tel", tel);
            dic.Add("is_regist_num", is_registration_number);
            Record.Add(dic);

        }

        /// <summary>
        /// Summary receives the payment display text. When a registration number exists it is
        /// prefixed in brackets, so number R and text "ポイント払い" give "【R】ポイント払い". The "flag" key is
        /// always "0" here.
        /// </summary>
        private void AddItem(string UId, string ParentUID, string Date, string Amount, string Issuer, string Tel, string CTaxDebit, string CTaxCredit, string Summary, bool verifi)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("uid", UId);
            dic.Add("parent", ParentUID);
            dic.Add("flag", "0");
            dic.Add("date", Date);
            dic.Add("amount", Amount);
            dic.Add("company", Issuer);
            dic.Add("tel", Tel);
            dic.Add("ctax", CTaxDebit);
            dic.Add("ctax_credit", CTaxCredit);
            if (is_registration_number == "0")
            {
                dic.Add("summary", Summary);
            }
            else {
                dic.Add("summary", string.Format("【{0}】{1}", registration_number, Summary));
            }
            dic.Add("is_regist_num", is_registration_number);
            Record.Add(dic);
        }

        /// <summary>
        /// Counts the rate categories that were read. A rate counts when either its amount or its
        /// tax is present. Only _8_percent_tax gives n = 1 and a call to SetSingleData; n = 0
        /// returns true and leaves ctax empty.
        /// </summary>
        private bool IsSingle()
        {
            int n = 0;
            n += string.IsNullOrEmpty(tax_free_amount) ? 0 : 1;
            n += (string.IsNullOrEmpty(_8_percent_amount) && string.IsNullOrEmpty(_8_percent_tax)) ? 0 : 1;
            n += (string.IsNullOrEmpty(_10_percent_amount) && string.IsNullOrEmpty(_10_percent_tax)) ? 0 : 1;

            if (n == 0)
            {
                return true;
            }
            else if (n == 1)
            {
                SetSingleData();
                return true;
            }
            return false;
        }

        /// <summary>
        /// When amount is empty, the first non-empty value, in the order tax-free, 8% amount, 8%
        /// tax, 10% amount, 10% tax, moves into amount and sets ctax. When amount is present, only
        /// ctax is chosen and the rate amounts are cleared, so only the total row is emitted.
        /// </summary>
        private void SetSingleData()
        {
            if (string.IsNullOrEmpty(amount))
            {
                int n = 0;
                if (!string.IsNullOrEmpty(tax_free_amount))
                {
                    amount = tax_free_amount;
                    tax_free_amount = string.Empty;
                    ctax = "非課税";
                    return;
                }
                if (!string.IsNullOrEmpty(_8_percent_amount))
                {
                    amount = _8_percent_amount;
                    _8_percent_amount = string.Empty;
                    ctax = "8%";
                    return;
                }
                if (!string.IsNullOrEmpty(_8_percent_tax))
                {
                    // A tax alone is turned back into a pre-tax base with integer division: an 8%
                    // tax of 80 gives 8000 / 8 = 1000, and 81 gives 1012. Text that does not parse
                    // is copied as is.
                    if (int.TryParse(_8_percent_tax, out n))
                    {
                        amount = ((n * 100) / 8).ToString();
                    }
                    else
                    {
                        amount = _8_percent_tax;
                    }
                    _8_percent_tax = string.Empty;
                    ctax = "8%";
                    return;
                }

                if (!string.IsNullOrEmpty(_10_percent_amount))
                {
                    amount = _10_percent_amount;
                    _10_percent_amount = string.Empty;
                    ctax = "10%";
                    return;
                }
                if (!string.IsNullOrEmpty(_10_percent_tax))
                {
                    if (int.TryParse(_10_percent_tax, out n))
                    {
                        // For 10%, the base is the tax times ten, so a tax of 100 gives 1000.
                        amount = (n * 10).ToString();
                    }
                    else
                    {
                        amount = _10_percent_tax;
                    }
                    _10_percent_tax = string.Empty;
                    ctax = "10%";
                    return;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(tax_free_amount))
                {
                    ctax = "非課税";
                }

                if (!string.IsNullOrEmpty(_8_percent_amount) || !string.IsNullOrEmpty(_8_percent_tax))
                {
                    ctax = "8%";
                }

                if (!string.IsNullOrEmpty(_10_percent_amount) || !string.IsNullOrEmpty(_10_percent_tax))
                {
                    ctax = "10%";
                }

                tax_free_amount = string.Empty;
                _8_percent_amount = string.Empty;
                _10_percent_amount = string.Empty;
            }
        }

        /// <summary>
        /// Runs only when two or more rate categories are present. If all six values parse, missing
        /// bases are rebuilt from their taxes and the total is compared against them. Example:
        /// total 3280, 8% base 1000 with tax 80, 10% base 2000 with tax 200. The bases sum to 3000,
        /// which does not match, but adding the taxes gives 3280, so the stored amounts become 1080
        /// and 2200 tax-inclusive. If nothing matches, the bases are kept.
        /// </summary>
        private void CheckAmount()
        {
            int total = 0;
            int tax = 0;
            int amount8 = 0;
            int tax8 = 0;
            int amount10 = 0;
            int tax10 = 0;

            bool bTotal = ToIntValue(amount, out total);
            bool bTax = ToIntValue(tax_free_amount, out tax);
            bool bAmount8 = ToIntValue(_8_percent_amount, out amount8);
            bool bTax8 = ToIntValue(_8_percent_tax, out tax8);
            bool bAmount10 = ToIntValue(_10_percent_amount, out amount10);
            bool bTax10 = ToIntValue(_10_percent_tax, out tax10);

            if (bTotal && bTax && bAmount8 && bTax8 && bAmount10 && bTax10)
            {
                amount8 = TaxtoAmount(amount8, tax8, 8);
                amount10 = TaxtoAmount(amount10, tax10, 10);

                if (total == tax + amount8 + amount10)
                {
                    _8_percent_amount = amount8.ToString();
                    _10_percent_amount = amount10.ToString();
                }
                else if (total == tax + amount8 + amount10 + tax8 + tax10)
                {
                    _8_percent_amount = (amount8 + tax8).ToString();
                    _10_percent_amount = (amount10 + tax10).ToString();
                }
                else
                {
                    _8_percent_amount = amount8.ToString();
                    _10_percent_amount = amount10.ToString();
                }
                // 読み取られていない税区分は行にしない
                if (amount8 == 0 && tax8 == 0)
                    _8_percent_amount = string.Empty;
                if (amount10 == 0 && tax10 == 0)
                    _10_percent_amount = string.Empty;
                // Clearing amount in both branches stops a total row, so only the per-rate rows
                // are written.
                amount = string.Empty;
            }
            else
            {
                // When any value is not an integer, no arithmetic is tried, and an empty rate
                // amount falls back to its raw tax text.
                amount = string.Empty;
                if (string.IsNullOrEmpty(_8_percent_amount))
                {
                    _8_percent_amount = _8_percent_tax;
                }
                if (string.IsNullOrEmpty(_10_percent_amount))
                {
                    _10_percent_amount = _10_percent_tax;
                }
            }
        }

        /// <summary>
        /// Empty input counts as 0 and success, so missing fields do not block the numeric branch
        /// of CheckAmount; only text that does not parse returns false.
        /// </summary>
        private bool ToIntValue(string v, out int n)
        {
            if (string.IsNullOrEmpty(v))
            {
                n = 0;
                return true;
            }
            return int.TryParse(v, out n);
        }

        /// <summary>
        /// An amount that was read always wins. Only a missing amount is rebuilt from the tax, for
        /// example tax 200 at 10 gives 20000 / 10 = 2000.
        /// </summary>
        private int TaxtoAmount(int amount, int tax, int percent)
        {
            if (amount == 0 && tax == 0)
            {
                return 0;
            }
            else if (amount == 0)
            {
                return (tax * 100) / percent;
            }
            else
            {
                return amount;
            }
        }

        /// <summary>
        /// A null value, or any exception while reading the dynamic object, yields an empty string,
        /// so a missing key never stops the parse.
        /// </summary>
        private string GetValue(ref dynamic obj, string Key)
        {
            try
            {
                return (obj[Key] != null) ? obj[Key].ToString() : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The value is read under "options", and the catch also covers JSON where "options" itself
        /// is absent.
        /// </summary>
        private string GetOptionValue(ref dynamic obj, string Key)
        {
            try
            {
                return (obj.options[Key] != null) ? obj.options[Key].ToString() : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Only the two known codes get labels; any other value, including empty, maps to an empty
        /// summary.
        /// </summary>
        private string GetPaymentTypeDispValue(string Value)
        {
            switch (Value)
            {
                case ("creditcard"):
                    return "クレジットカード払い";
                case ("point"):
                    return "ポイント払い";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The value is read two levels down, under options.amount_detail, and the same
        /// empty-string fallback applies at either level.
        /// </summary>
        private string GetOptionDetailValue(ref dynamic obj, string Key)
        {
            try
            {
                return (obj.options.amount_detail[Key] != null) ? obj.options.amount_detail[Key].ToString() : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
