/*
 * Turns passbook OCR JSON into string dictionaries and appends one to the inherited Record list
 * for each top-level entry whose key is not "options". For each entry, the deposit and withdrawal
 * texts are sorted into all-digit amounts or plain text. That choice decides the amount, the
 * company text and whether the debit or credit column gets the "◎" mark. Count reports the size of
 * Record. CoordinateString rotates a point about the centre of a Width by Height area.
 */
using System;
using System.Collections.Generic; //リストを使うのに必要

namespace OCRJsonLib
{
    /// <summary>
    /// 通帳OCR結果ファイルのデータモデル
    /// </summary>
    public class PassbookModel : JournalModel
    {
        /// <summary>
        /// 読み取り結果の数
        /// </summary>
        public int Count { get { return Record.Count; } }
        /// <summary>
        /// 読み取り結果のリスト
        /// </summary>
        public List<PassbookRecord> Data = new List<PassbookRecord>();

        /// <summary>
        /// 初期化
        /// </summary>
        public PassbookModel() { }

        /// <summary>
        /// 初期化
        /// </summary>
        public PassbookModel(string JsonValue, AngleData angleData = null)
        {
            this.Initialize(JsonValue, angleData);
        }

        /// <summary>
        /// 通帳OCR.json解析
        /// </summary>
        public void Initialize(string JsonValue, AngleData angleData = null)
        {
            // DynamicJson parses the text, and looping over it yields key/value pairs for the
            // top-level members.
            var json = Codeplex.Data.DynamicJson.Parse(JsonValue);
            this.TypeValue = "passbook";
            this.JsonValue = JsonValue;
            foreach (var v in json)
            {
                // The "options" member holds no transaction, so it is the only key that never
                // becomes a record.
                if (v.Key != "options")
                {
                    //OCR値
                    var deposit = string.Empty;
                    var withdrawal = string.Empty;
                    var summary = string.Empty;
                    var balance = string.Empty;
                    var date = string.Empty;
                    // Each field comes from the "string" member of its JSON object; if that read
                    // throws, for example because the member is missing, the empty default stays.
                    var position = string.Empty;
                    //エラー無視
                    try { deposit = v.Value.deposits["string"]; } catch { }
                    //エラー無視
                    try { withdrawal = v.Value.withdrawals["string"]; } catch { }
                    //エラー無視
                    try { summary = v.Value.description["string"]; } catch { }
                    //エラー無視
                    try { balance = v.Value.balance["string"]; } catch { }
                    //エラー無視
                    try { date = v.Value.date["string"]; } catch { }
                    //エラー無視
                    try { position = v.Value.position["string"]; } catch { }

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Every record gets a fresh GUID so it can be told apart from the others, and
                    // its flag starts at "0".
                    dic.Add("uid", Guid.NewGuid().ToString());
                    dic.Add("flag", "0");
                    dic.Add("date", date);

                    // The branches below always add amount, company, account_debit and
                    // account_credit exactly once, so no Add call hits a duplicate key.
                    if (string.IsNullOrEmpty(deposit))
                    {
                        if (string.IsNullOrEmpty(withdrawal))
                        {
                            //貸借無し
                            dic.Add("amount", "");
                            dic.Add("company", "");
                            dic.Add("account_debit", "");
                            dic.Add("account_credit", "");
                        }
                        else
                        {
                            //数値判定
                            if (this.IsNumeric(withdrawal))
                            {
                                //貸方
                                dic.Add("amount", withdrawal);
                                dic.Add("company", "");
                                dic.Add("account_debit", "");
                                // An all-digit withdrawal with no deposit is a credit amount, so
                                // the mark goes in the credit column.
                                dic.Add("account_credit", "◎");
                            }
                            else
                            {
                                //文字
                                dic.Add("amount", "");
                                // A non-numeric withdrawal is treated as text and kept as the
                                // company, with no amount.
                                dic.Add("company", string.Format("{0}", withdrawal));
                                dic.Add("account_debit", "");
                                dic.Add("account_credit", "");
                            }
                        }
                    }
                    else
                    {
                        //数値判定
                        if (this.IsNumeric(deposit))
                        {
                            //借方
                            if (string.IsNullOrEmpty(withdrawal))
                            {
                                // An all-digit deposit with no withdrawal is a debit amount.
                                dic.Add("amount", deposit);
                                dic.Add("company", "");
                                dic.Add("account_debit", "◎");
                                dic.Add("account_credit", "");
                            }
                            else if (this.IsNumeric(withdrawal))
                            {
                                // When both columns hold numbers, the code cannot tell which one
                                // applies, so the amount stays blank and the company is marked for
                                // checking.
                                dic.Add("amount", "");
                                dic.Add("company", "【要確認】");
                                dic.Add("account_debit", "");
                                dic.Add("account_credit", "");
                            }
                            else
                            {
                                // For example, deposit "5000" and withdrawal "ATM" give amount
                                // "5000", company "ATM" and the debit mark.
                                dic.Add("amount", deposit);
                                dic.Add("company", string.Format("{0}", withdrawal));
                                dic.Add("account_debit", "◎");
                                dic.Add("account_credit", "");
                            }
                        }
                        else
                        {
                            //文字
                            if (string.IsNullOrEmpty(withdrawal))
                            {
                                dic.Add("amount", "");
                                dic.Add("company", string.Format("{0}", deposit));
                                dic.Add("account_debit", "");
                                dic.Add("account_credit", "");
                            }
                            else if (this.IsNumeric(withdrawal))
                            {
                                // For example, deposit "Rent" and withdrawal "80000" give amount
                                // "80000", company "Rent" and the credit mark.
                                dic.Add("amount", withdrawal);
                                dic.Add("company", string.Format("{0}", deposit));
                                dic.Add("account_debit", "");
                                dic.Add("account_credit", "◎");
                            }
                            else
                            {
                                dic.Add("amount", "");
                                // When both are text, they are joined with one space into the
                                // company.
                                dic.Add("company", string.Format("{0} {1}", deposit, withdrawal));
                                dic.Add("account_debit", "");
                                dic.Add("account_credit", "");
                            }
                        }
                    }

                    // If company is empty, the summary fills it and no summary key is added;
                    // otherwise the summary gets its own key.
                    if (dic.ContainsKey("company"))
                    {
                        if (string.IsNullOrEmpty(dic["company"])) { dic["company"] = summary; }
                        else { dic.Add("summary", summary); }
                    }
                    else { dic.Add("summary", summary); }

                    // The position key is only present when the OCR gave a non-empty position.
                    if (!string.IsNullOrEmpty(position))
                    {
                        dic.Add("position", position);
                    }

                    this.Record.Add(dic);
                }
            }
        }

        /// <summary>
        /// 数値かどうかの判定
        /// </summary>
        /// <param name="v">判定対象</param>
        /// <returns>true:数値</returns>
        public bool IsNumeric(string v)
        {
            // Only one or more ASCII digits match, so "1,000", "-5", "12.3" and "" all count as
            // text; Regex.IsMatch throws on null.
            return System.Text.RegularExpressions.Regex.IsMatch(v, "^[0-9]+$");
        }

        /// <summary>
        /// 回転を考慮した座標文字列
        /// </summary>
        public string CoordinateString(object sX, object sY, AngleData Angle, out int destX, out int destY)
        {
            // int.Parse throws if the value is not a plain integer; destX and destY start as the
            // unrotated point.
            int x = destX = int.Parse(sX.ToString());
            int y = destY = int.Parse(sY.ToString());

            // With no angle data or a zero angle, the point is returned unchanged.
            if (Angle != null)
            {
                if (Angle.Angle != 0)
                {
                    //回転処理
                    x -= Angle.Width / 2;
                    y -= Angle.Height / 2;

                    double rtX, rtY;
                    double radian;

                    //角度をラジアンに変換
                    radian = Math.PI * Angle.Angle / 180;
                    // This is the standard 2D rotation, applied after the point has been moved so
                    // the area's centre is the origin; Width/2 uses integer division. Example:
                    // Width 100, Height 100, angle 90 and point (60,50) give (10,0), which rotates
                    // to about (0,10) and shifts back to (50,60).
                    rtX = x * Math.Cos(radian) - y * Math.Sin(radian);
                    rtY = x * Math.Sin(radian) + y * Math.Cos(radian);

                    rtX += Angle.Width / 2;
                    rtY += Angle.Height / 2;

                    // The cast drops the fraction toward zero instead of rounding.
                    destX = (int)rtX;
                    destY = (int)rtY;

                    return string.Format("{0},{1}", destX, destY);
                }
            }

            // Reached only without rotation, so x and y still equal the parsed input.
            return string.Format("{0},{1}", x, y);
        }
    }
}
