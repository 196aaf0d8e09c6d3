/*
 * Parses an OCR result JSON string into invoice fields and turns them into one journal entry. The
 * JSON constructor calls Initialize, which reads each single-value field through GetData and each
 * array field through GetDatas. Missing or unreadable keys therefore become empty strings or empty
 * lists instead of exceptions. Initialize then sets the registration flag and adds a dictionary of
 * uid, flag, date, amount, company, summary and is_regist_num to Record. The parameterless
 * constructor leaves every field at its default and adds no entry.
 */
using System;
using System.Collections.Generic;
using Codeplex.Data;

namespace OCRJsonLib
{
    public class InvoiceModel : JournalModel
    {
        #region 元データ

        public string date = string.Empty;
        public string due_date = string.Empty;
        public string amount = string.Empty;
        public string tax = string.Empty;
        public string amount_tax_excluded = string.Empty;
        public string issuer = string.Empty;
        public List<string> issuer_tel = new List<string>();
        public string issuer_address = string.Empty;
        public string recipient = string.Empty;
        public List<string> bank_name = new List<string>();
        public List<string> bank_account_type = new List<string>();
        public List<string> bank_account_number = new List<string>();
        public List<string> bank_account_name = new List<string>();
        public string invoice_number = string.Empty;
        public string transfer_fee = string.Empty;
        public string purchase_amount = string.Empty;
        public string carryover_amount = string.Empty;
        public string registration_number = string.Empty;
        /// <summary>
        /// Starts as "0" and is recomputed by Initialize from registration_number; the summary
        /// format is chosen by comparing it with the string "0".
        /// </summary>
        public string is_registration_number = "0";

        #endregion



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InvoiceModel()
        {
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="JsonValue"></param>
        public InvoiceModel(string JsonValue)
        {
            Initialize(JsonValue);
        }


        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="JsonValue"></param>
        public void Initialize(string JsonValue)
        {

            // Parsing runs first and outside any try, so malformed JSON throws from Initialize
            // before any field is set.
            dynamic jsonObj = DynamicJson.Parse(JsonValue);

            TypeValue = "invoice";
            this.JsonValue = JsonValue;

            date = GetData(jsonObj , nameof(date));
            due_date = GetData(jsonObj , nameof(due_date));
            amount = GetData(jsonObj , nameof(amount));
            tax = GetData(jsonObj , nameof(tax));
            amount_tax_excluded = GetData(jsonObj , nameof(amount_tax_excluded));
            issuer = GetData(jsonObj , nameof(issuer));
            issuer_tel = GetDatas(jsonObj , nameof(issuer_tel));
            issuer_address = GetData(jsonObj , nameof(issuer_address));
            recipient = GetData(jsonObj , nameof(recipient));
            bank_name = GetDatas(jsonObj , nameof(bank_name));
            bank_account_type = GetDatas(jsonObj , nameof(bank_account_type));
            bank_account_number = GetDatas(jsonObj , nameof(bank_account_number));
            bank_account_name = GetDatas(jsonObj , nameof(bank_account_name));
            invoice_number = GetData(jsonObj , nameof(invoice_number));
            transfer_fee = GetData(jsonObj , nameof(transfer_fee));
            purchase_amount = GetData(jsonObj , nameof(purchase_amount));
            carryover_amount = GetData(jsonObj , nameof(carryover_amount));

            registration_number = GetOptionDetas(jsonObj, "registration_number", 0);
            // Set to "1" only when a non-empty registration number was returned; null or "" gives
            // "0".
            this.is_registration_number = string.IsNullOrEmpty(this.registration_number) ? "0" : "1";

            Dictionary<string, string> items = new Dictionary<string, string>();
            // A new Guid is made on each call, so calling Initialize again appends a second entry
            // with a different uid rather than replacing the first.
            items.Add("uid" , Guid.NewGuid().ToString());
            items.Add("flag" , "0");
            items.Add("date" , date);
            items.Add("amount" , amount);
            items.Add("company" , issuer);
            if (is_registration_number == "0")
            {
                // Only the first element of each bank list is used. For example, lists ["A"],
                // ["B"], ["C"] and ["D"] give "A/B/C/D", and four empty lists give "///".
                items.Add("summary", string.Format("{0}/{1}/{2}/{3}", GetValue(bank_name),GetValue(bank_account_type),GetValue(bank_account_number),GetValue(bank_account_name)));
            }
            else
            {
                // The same bank text, prefixed by the registration number in brackets, for example
                // "【R】A/B/C/D".
                items.Add("summary", string.Format("【{0}】{1}/{2}/{3}/{4}",registration_number, GetValue(bank_name), GetValue(bank_account_type), GetValue(bank_account_number), GetValue(bank_account_name)));
            }
            items.Add("is_regist_num" , is_registration_number);
            Record.Add(items);
        }

        /// <summary>
        /// Returns the first element, or an empty string for an empty list; lists from GetDatas are
        /// never null, so Count is always safe here.
        /// </summary>
        private string GetValue(List<string> Values)
        {
            if (Values.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                return Values[0];
            }
        }

        /// <summary>
        /// jsonからデータを取得する
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="KeyName"></param>
        private string GetData(dynamic obj , string KeyName)
        {
            // Any exception from the lookup, such as a missing key or a value that cannot become a
            // string, yields string.Empty.
            try
            {
                return obj[KeyName];
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 配列の値を取る処理
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="KeyName"></param>
        /// <returns></returns>
        public List<string> GetDatas(dynamic obj , string KeyName)
        {
            List<string> Values = new List<string>();
            try
            {
                foreach (var Data in obj[KeyName])
                {
                    Values.Add(Data.ToString());
                }
            }
            catch
            {
                // A failure partway through the loop discards the elements already added, so the
                // caller gets either every element or none.
                Values.Clear();
            }
            return Values;
        }
    }
}
