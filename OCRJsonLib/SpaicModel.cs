/*
 * Parses a JSON object of journal entries with DynamicJson and turns each member's value into a
 * flat string dictionary that is added to the inherited Record collection. It also tags the model
 * with type "spaic" and the caller's subtype, and keeps the raw JSON. Every field read goes
 * through GetData, so a value that cannot be read becomes an empty string.
 */
using Codeplex.Data;
using System;
using System.Collections.Generic;

namespace OCRJsonLib
{
    public class SpaicModel : JournalModel
    {
        /// <summary>
        /// Leaves the type, subtype, JSON and records unset until Initialize is called.
        /// </summary>
        public SpaicModel()
        {

        }

        public SpaicModel(string JsonValue,string SubType)
        {
            Initialize(JsonValue,SubType);
        }

        public void Initialize(string JsonValue,string SubType)
        {
            dynamic outdata = DynamicJson.Parse(JsonValue);

            this.TypeValue = "spaic";
            this.TypeSubValue = SubType;
            this.JsonValue = JsonValue;

            // Each member's Value holds one entry; the member name itself is not stored.
            foreach (dynamic rd in outdata)
            {
                Dictionary<string, string> d = new Dictionary<string, string>();
                // A new GUID per row means parsing the same JSON twice gives different uids.
                d.Add("uid",Guid.NewGuid().ToString());
                d.Add("flag", "0");
                d.Add("date", GetData(rd.Value,"date"));
                d.Add("amount", GetData(rd.Value,"amount"));
                d.Add("company", GetData(rd.Value,"company"));
                d.Add("summary", GetData(rd.Value,"summary"));
                d.Add("account_debit", GetData(rd.Value,"account_debit"));
                d.Add("subaccount_debit", GetData(rd.Value,"subaccount_debit"));
                d.Add("department_debit", GetData(rd.Value,"department_debit"));
                // The debit tax value is stored under the key "ctax", not "ctax_debit".
                d.Add("ctax", GetData(rd.Value,"ctax_debit"));
                d.Add("account_credit", GetData(rd.Value,"account_credit"));
                d.Add("subaccount_credit", GetData(rd.Value,"subaccount_credit"));
                d.Add("department_credit", GetData(rd.Value,"department_credit"));
                d.Add("ctax_credit", GetData(rd.Value,"ctax_credit"));
                d.Add("position", GetData(rd.Value,"position"));
                // Only the presence of regist_num is kept: "1" when it is non-empty, otherwise
                // "0".
                d.Add("is_regist_num",string.IsNullOrEmpty(GetData(rd.Value,"regist_num"))?"0":"1");

                // Rows are appended, and nothing here clears Record before adding them.
                this.Record.Add(d);
            }
            
        }

        private string GetData(dynamic obj,string KeyName)
        {
            // Any exception from the lookup or the conversion to string returns an empty string.
            try
            {
                return obj[KeyName];
            }
            catch
            {
                return string.Empty;
            }
            
        }
    }
}
