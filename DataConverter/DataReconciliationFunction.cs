/*
 * Groups journal records read from files by file and parent record, checks that each group shares
 * one date, and sums the group's amounts. AddFile gets a JournalModel from GetData and routes each
 * record into checkList under a key built from the file name and the parent or uid. Each
 * DataReconciliationItem marks itself failed at the first unparsable value or differing date.
 */
using OCRJsonLib;
using System;
using System.Collections.Generic;

namespace DataConverter
{
    class DataReconciliationFunction
    {
        /// <summary>チェック対象に追加します</summary>
        /// <param name="FilePath"></param>
        public void AddFile(string FilePath)
        {

            JournalModel journal = null;
            try
            {
                journal = GetData(FilePath);
            }
            catch
            {
                return;
            }
            if (journal == null || journal.Record.Count == 0)
            {
                // 有効な情報を取り出せなかったので何もしない
                return;
            }

            for (int i = 0; i < journal.Record.Count; i++)
            {
                string uid = journal.getValue(i, "uid");
                string parent = journal.getValue(i, "parent");
                string pdate = journal.getValue(i, "date");
                string pamount = journal.getValue(i, "amount");
                // Records naming the same parent share one item. A record without a parent forms
                // its own group under its uid.
                string groupUid = string.IsNullOrEmpty(parent) ? uid : parent;
                // The key holds the full path and the parent or uid themselves, so files with the
                // same name in different folders keep their own groups.
                string checkKey = string.Format("{0}/{1}", FilePath, groupUid);
                if (!this.checkList.ContainsKey(checkKey))
                {
                    this.checkList.Add(checkKey, new DataReconciliationItem(FilePath, groupUid));
                }
                this.checkList[checkKey].Add(pdate, pamount);
            }
        }

        /// <summary>照合対象</summary>
        public Dictionary<string, DataReconciliationItem> checkList = new Dictionary<string, DataReconciliationItem>();


        /// <summary>内部分析に必要な日付と金額を取り出す</summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        private JournalModel GetData(string FilePath)
        {
            // ファイルの内容を抽出し
            if (!System.IO.File.Exists(FilePath))
            {
                return null;
            }
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    ImageTextLib.imagetext imageText = new ImageTextLib.imagetext();
                    try
                    {
                        // Every exception from opening or reading the file, and any empty text,
                        // ends in null, which AddFile treats as nothing to add.
                        string xml = imageText.ReadText(fs);
                        if (!string.IsNullOrEmpty(xml))
                        {
                            return new JournalModel(xml);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            return null;

        }

    }

    class DataReconciliationItem
    {
        //対象日付
        public DateTime? Date = null;
        public int Amount = 0;


        public bool IsOK = true;

        public string FilePath = string.Empty;
        public string UID = string.Empty;


        public DataReconciliationItem(string FilePath, string UID)
        {
            this.FilePath = FilePath;
            this.UID = UID;
        }

        public void Add(string AddDate, string AddAmount)
        {
            // Failure is sticky: once a group is marked bad, later records are ignored and Amount
            // stops changing.
            if (!IsOK)
            {
                return;
            }

            DateTime result_AddDate = new DateTime();
            int result_AddAmount = 0;

            // Parsing uses the current culture. An amount such as 1,000, or one with a decimal,
            // fails int.TryParse and marks the group bad.
            if (!DateTime.TryParse(AddDate, out result_AddDate) || !int.TryParse(AddAmount, out result_AddAmount))
            {
                IsOK = false;
                return;
            }

            if (!this.Date.HasValue)
            {
                this.Date = result_AddDate;
            }
            else
            {
                // The first record sets the reference date. The comparison includes the time of
                // day.
                if (this.Date != result_AddDate)
                {
                    IsOK = false;
                    return;
                }
            }

            // Example: amounts 1000 and 500 on one date give 1500. A third record with another
            // date sets IsOK false and leaves 1500.
            this.Amount += result_AddAmount;
        }
    }
}
