/*
 * Turns the rows of an already-loaded import table into journal field values according to an XML
 * template. ConvertTemplate.Load reads the template, which is gzip-compressed when the extension
 * is .TEMPLATE, and builds one DataValidInfo for row filtering and one DataConvertInfo per output
 * field. ImportDataLoad then checks the header rows and builds the list of "{name}" column tokens.
 * For each row index, IsValid and the indexer fill a shared token-to-cell table and pass it to
 * those objects, which substitute tokens into template expressions, evaluate conditions and
 * normalize dates, amounts or lookup values. Load must run before ImportDataLoad, and both before
 * any row access.
 */
using DCComm;

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DCControl
{
    /// <summary>
    /// 変換テンプレートクラス
    /// </summary>
    public class ConvertTemplate
    {
        /// <summary>
        /// ヘッダーチェックの情報
        /// </summary>
        private List<HeaderIfInfo> HeaderIf = new List<HeaderIfInfo>();

        /// <summary>
        /// インポートヘッダー一覧
        /// </summary>
        private List<String> HeaderData = new List<String>();

        /// <summary>
        /// 変換用テーブル
        /// </summary>
        private SortedDictionary<String, String> HeaderTable = new SortedDictionary<string, string>();


        /// <summary>
        /// 現在のヘッダーテーブルの行
        /// </summary>
        private int HeaderTableSelectedIndex = -1;
        /// <summary>
        /// テーブル参照ファイルフルパス
        /// </summary>
        private String SubFileFolder = string.Empty;

        /// <summary>
        /// テンプレート名
        /// </summary>
        private string _TemplateName;
        /// <summary>
        /// テンプレート名
        /// </summary>
        public string TemplateName
        {
            get
            {
                // Carriage returns and line feeds read from the Name element are stripped, so a
                // multi-line XML text gives a single-line name.
                return _TemplateName.Replace("\r", "").Replace("\n", "");
            }
            // Assignments are ignored; the name is set only through Load.
            set { }
        }

        /// <summary>
        /// ヘッダーの行
        /// </summary>
        private int HeaderRow;
        /// <summary>
        /// データの列数
        /// </summary>
        private int ColumnSize;
        /// <summary>
        /// データの開始行
        /// </summary>
        private int DataRow;
        /// <summary>
        /// CSVデータ有効チェック条件
        /// </summary>
        public DataValidInfo DataValid;
        /// <summary>
        /// 登録番号
        /// </summary>
        public DataConvertInfo RegistNum;
        /// <summary>
        /// 発生日
        /// </summary>
        public DataConvertInfo Date;
        /// <summary>
        /// 金額
        /// </summary>
        public DataConvertInfo Amount;
        /// <summary>
        /// 取引先
        /// </summary>
        public DataConvertInfo Company;
        /// <summary>
        /// 摘要
        /// </summary>
        public DataConvertInfo Suummary;
        /// <summary>
        /// 借方取引先
        /// </summary>
        public DataConvertInfo DebitAccountOrg;
        /// <summary>
        /// 借方勘定科目
        /// </summary>
        public DataConvertInfo DebitAccount;
        /// <summary>
        /// 借方補助科目
        /// </summary>
        public DataConvertInfo DebitSubaccount;
        /// <summary>
        /// 借方部門
        /// </summary>
        public DataConvertInfo DebitDepartment;
        /// <summary>
        /// 借方消費税区分
        /// </summary>
        public DataConvertInfo DebitCtax;
        /// <summary>
        /// 貸方取引先
        /// </summary>
        public DataConvertInfo CreditAccountOrg;
        /// <summary>
        /// 貸方勘定科目
        /// </summary>
        public DataConvertInfo CreditAccount;
        /// <summary>
        /// 貸方補助科目
        /// </summary>
        public DataConvertInfo CreditSubaccount;
        /// <summary>
        /// 貸方部門
        /// </summary>
        public DataConvertInfo CreditDepartment;
        /// <summary>
        /// 貸方消費税区分
        /// </summary>
        public DataConvertInfo CreditCtax;

        /// <summary>
        /// インポートデータ
        /// </summary>
        private List<string[]> ImportData; 

        /// <summary>
        /// テーブルデータの件数
        /// </summary>
        public int Count
        {
            get
            {
                // Before ImportDataLoad has run there is no table, so the row count is zero.
                if (ImportData == null)
                {
                    return 0;
                }

                // Rows before the zero-based DataRow (header and preamble) are not counted; e.g.
                // 12 imported rows with data starting at template row 3 (DataRow 2) give 10. A
                // table shorter than DataRow gives 0 instead of a negative count.
                int ResultCount = ImportData.Count - DataRow;
                if (ResultCount < 0)
                {
                    return 0;
                }
                return ResultCount;
            }
            // Assignments are ignored; the count is always derived from the imported rows and
            // DataRow.
            set { }
        }


        /// <summary>
        /// 指定のインデックス行の指定カラムの値の取得
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string this[SPRAIColumn Column, int Index]
        {
            get
            {
                // HeaderTable is a one-row cache shared with IsValid: it is rebuilt only when a
                // different row index is requested, so reading all fields of one row fills it
                // once. ImportDataLoad resets the cached index to -1 so a new import never reuses
                // an old row.
                if (Index != HeaderTableSelectedIndex)
                {
                    HeaderTable.Clear();

                    HeaderTableSelectedIndex = Index;
                    // Index is relative to the first data row; adding DataRow maps it into the raw
                    // import list, e.g. index 0 with DataRow 2 reads ImportData[2].
                    int ConvDataIndex = Index + DataRow;

                    for (int i = 0; i < HeaderData.Count; i++)
                    {
                        // Each "{name}" token maps to the cell at the same column position; a row
                        // with fewer cells than headers yields empty strings for the missing
                        // columns, and cells beyond the header count are ignored.
                        HeaderTable[HeaderData[i]] = ImportData[ConvDataIndex].Length > i ? ImportData[ConvDataIndex][i] : "";
                    }
                }

                // Every field converts from the same token table. DebitAccountOrg and
                // CreditAccountOrg may be the very same objects as DebitAccount and CreditAccount
                // when the template omits them, and then return identical values.
                switch (Column)
                {
                    case SPRAIColumn.RegistNum:
                        return RegistNum.Convert(HeaderTable);
                    case SPRAIColumn.Date:
                        return Date.Convert(HeaderTable);
                    case SPRAIColumn.Amount:
                        return Amount.Convert(HeaderTable);
                    case SPRAIColumn.Company:
                        return Company.Convert(HeaderTable);
                    case SPRAIColumn.Suummary:
                        return Suummary.Convert(HeaderTable);
                    case SPRAIColumn.DebitAccountOrg:
                        return DebitAccountOrg.Convert(HeaderTable);
                    case SPRAIColumn.DebitAccount:
                        return DebitAccount.Convert(HeaderTable);
                    case SPRAIColumn.DebitSubaccount:
                        return DebitSubaccount.Convert(HeaderTable);
                    case SPRAIColumn.DebitDepartment:
                        return DebitDepartment.Convert(HeaderTable);
                    case SPRAIColumn.DebitCtax:
                        return DebitCtax.Convert(HeaderTable);
                    case SPRAIColumn.CreditAccountOrg:
                        return CreditAccountOrg.Convert(HeaderTable);
                    case SPRAIColumn.CreditAccount:
                        return CreditAccount.Convert(HeaderTable);
                    case SPRAIColumn.CreditSubaccount:
                        return CreditSubaccount.Convert(HeaderTable);
                    case SPRAIColumn.CreditDepartment:
                        return CreditDepartment.Convert(HeaderTable);
                    case SPRAIColumn.CreditCtax:
                        return CreditCtax.Convert(HeaderTable);
                    default:
                        // An unrecognized column value yields an empty string rather than an
                        // error.
                        return "";
                }
            }
            set { }
        }


        /// <summary>
        /// テンプレートファイル（xml）の読み込み
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public bool Load(String FilePath)
        {
            try
            {
                // Lookup-table CSV files named in Conv elements are resolved in a Conv subfolder
                // next to the template file; this folder must be set before Load(XmlNode) builds
                // the DataConvertInfo objects, which capture it.
                SubFileFolder = Path.Combine(Path.GetDirectoryName(FilePath), "Conv");

                XmlDocument doc = new XmlDocument();
                // The extension test is case-insensitive; .TEMPLATE files are gzip-compressed
                // UTF-8 XML and are decompressed to a string first, while any other extension is
                // loaded as plain XML.
                if (Path.GetExtension(FilePath).ToUpper() == ".TEMPLATE")
                {
                    doc.LoadXml(FileDecompression(FilePath));
                }
                else
                {
                    //ﾃﾝﾌﾟﾚｰﾄｼｽﾃﾑﾊﾞｰｼﾞｮﾝが古いので互換性を保つ。
                    doc.Load(FilePath);
                }
                return Load(doc);
            }
            catch
            {
                // Any failure, such as a missing file, bad gzip data or malformed XML, is reported
                // only as false.
                return false;
            }
        }
        /// <summary>
        /// テンプレートコンテキスト（xml）の読み込み
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool Load(XmlNode doc)
        {
            try
            {
                XmlNode xVersionNode = doc.SelectSingleNode("/Convert/Version");

                // A template without a Version element counts as version 1 and is therefore
                // rejected, like every version other than 2.
                int ver = (xVersionNode != null) ? int.Parse(xVersionNode.InnerText) : 1;

                //1:インポート・エクスポートの前に特定文字取得ロジック追加
                //2:ファイル設定可能（入力と摘要の上書き）
                if (ver != 2)
                {
                    return false;
                }

                // A missing Name element throws here and ends in the catch, while an empty name is
                // rejected by the check below.
                _TemplateName = doc.SelectSingleNode("/Convert/Name").InnerText;
                if (string.IsNullOrEmpty(_TemplateName))
                {
                    //テンプレート名は無い場合は読み込み不可
                    return false;
                }


                XmlNode hNode = doc.SelectSingleNode("/Convert/Header");
                // Template rows are 1-based and stored 0-based: r="1" means the first row holds
                // the headers, and r="0" gives -1, which makes ImportDataLoad use numbered tokens
                // {1}..{c} instead of header names.
                HeaderRow = int.Parse(hNode.Attributes["r"].InnerText) - 1;
                // ColumnSize is assigned only when the c attribute exists; otherwise it keeps
                // whatever value it had before this call.
                if (hNode.Attributes["c"] != null)
                {
                    ColumnSize = int.Parse(hNode.Attributes["c"].InnerText);
                }
                XmlNodeList IfNodes = hNode.SelectNodes("./If");
                // Header checks are cleared so that reloading a template does not accumulate old
                // checks; each If supplies a 1-based row and a regular expression that the row
                // must match.
                HeaderIf.Clear();
                foreach (XmlNode xn in IfNodes)
                {
                    HeaderIf.Add(new HeaderIfInfo(int.Parse(xn.Attributes["r"].InnerText) - 1, xn.Attributes["v"].InnerText));
                }



                XmlNode dNode = doc.SelectSingleNode("/Convert/Data");
                // The Data r attribute is also 1-based; it sets the first data row used by Count,
                // the indexer and IsValid.
                DataRow = int.Parse(dNode.Attributes["r"].InnerText) - 1;

                // A missing Valid element yields a checker with no conditions, which accepts every
                // row; a missing field element likewise gives a converter with an empty V value
                // and no conditions.
                DataValid = new DataValidInfo(dNode.SelectSingleNode("./Valid"));
                RegistNum = new DataConvertInfo(dNode.SelectSingleNode("./RegistNum"), SubFileFolder);
                // Only Date and Amount receive a column type, which switches their output to date
                // or amount normalization instead of lookup-table translation.
                Date = new DataConvertInfo(dNode.SelectSingleNode("./Date"), SubFileFolder, DataType.DATETIME);
                Amount = new DataConvertInfo(dNode.SelectSingleNode("./Amount"), SubFileFolder, DataType.MONEY);
                Company = new DataConvertInfo(dNode.SelectSingleNode("./Company"), SubFileFolder);
                Suummary = new DataConvertInfo(dNode.SelectSingleNode("./Suummary"), SubFileFolder);
                DebitAccount = new DataConvertInfo(dNode.SelectSingleNode("./DebitAccount"), SubFileFolder);
                DebitSubaccount = new DataConvertInfo(dNode.SelectSingleNode("./DebitSubaccount"), SubFileFolder);
                DebitDepartment = new DataConvertInfo(dNode.SelectSingleNode("./DebitDepartment"), SubFileFolder);
                DebitCtax = new DataConvertInfo(dNode.SelectSingleNode("./DebitCtax"), SubFileFolder);

                CreditAccount = new DataConvertInfo(dNode.SelectSingleNode("./CreditAccount"), SubFileFolder);
                CreditSubaccount = new DataConvertInfo(dNode.SelectSingleNode("./CreditSubaccount"), SubFileFolder);
                CreditDepartment = new DataConvertInfo(dNode.SelectSingleNode("./CreditDepartment"), SubFileFolder);
                CreditCtax = new DataConvertInfo(dNode.SelectSingleNode("./CreditCtax"), SubFileFolder);

                XmlNode Node = dNode.SelectSingleNode("./DebitAccountOrg");
                // Without a DebitAccountOrg element the field reuses the DebitAccount converter
                // instance itself, so both fields produce the same result; CreditAccountOrg below
                // follows the same rule.
                DebitAccountOrg = Node != null ? new DataConvertInfo(Node, SubFileFolder) : DebitAccount;

                Node = dNode.SelectSingleNode("./CreditAccountOrg");
                CreditAccountOrg = Node != null ? new DataConvertInfo(Node, SubFileFolder) : CreditAccount;
            }
            catch
            {
                // Unknown condition codes, non-numeric row attributes and missing required
                // elements or attributes all throw and end here as false.
                return false;
            }
            return true;
        }


        /// <summary>
        /// インポートファイルの読み込み
        /// </summary>
        /// <param name="ImportData"></param>
        /// <returns></returns>
        public bool ImportDataLoad(List<string[]> ImportData)
        {
            // The list is kept by reference and read later by the indexer, IsValid and Count.
            this.ImportData = ImportData;
            HeaderData.Clear();
            // Resetting the cached row index forces the next row access to rebuild HeaderTable
            // from the new data.
            HeaderTableSelectedIndex = -1;

            //ヘッダーチェック
            if (!HeaderCheck(ImportData))
            {
                return false;
            }


            // A HeaderRow below zero means the template declared no header row.
            if (HeaderRow >= 0)
            {
                //ヘッダー名取得
                foreach (String s in this.ImportData[HeaderRow])
                {
                    // Header texts are wrapped in braces so they match the "{name}" tokens written
                    // in template expressions; e.g. a header 金額 becomes {金額}.
                    String s2 = "{" + s + "}";
                    if (HeaderData.Contains(s2))
                    {
                        // Two columns with the same header text would make a token ambiguous, so a
                        // duplicate throws; the exception is not caught in this method and reaches
                        // the caller, with HeaderData holding the names added so far.
                        throw new Exception();
                    }
                    HeaderData.Add(s2);
                }
            }
            else
            {
                // Without a header row, columns are named by 1-based position, {1} through
                // {ColumnSize}; with ColumnSize zero no tokens exist.
                for (int i = 1; i <= ColumnSize; i++)
                {
                    String s2 = "{" + i.ToString() + "}";
                    if (HeaderData.Contains(s2))
                    {
                        throw new Exception();
                    }
                    HeaderData.Add(s2);
                }
            }

            return true;
        }

        /// <summary>
        /// 指定のインデックス行がテーブルデータの有効チェック
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public bool IsValid(int Index)
        {
            // Shares the one-row HeaderTable cache with the indexer, so checking a row and then
            // reading its fields builds the table only once.
            if (Index != HeaderTableSelectedIndex)
            {
                HeaderTable.Clear();

                HeaderTableSelectedIndex = Index;
                int ConvDataIndex = Index + DataRow;
                for (int i = 0; i < HeaderData.Count; i++)
                {
                    HeaderTable[HeaderData[i]] = ImportData[ConvDataIndex].Length > i ? ImportData[ConvDataIndex][i] : "";
                }
            }

            // All conditions of the Valid element must hold; see DataValidInfo.Check.
            return DataValid.Check(HeaderTable);
        }

        /// <summary>
        /// ヘッダーチェック
        /// </summary>
        /// <param name="ImportData"></param>
        /// <returns></returns>
        private bool HeaderCheck(List<String[]> ImportData)
        {
            // Every header check must pass; a check whose row lies beyond the imported data fails
            // the whole check instead of being skipped.
            foreach (HeaderIfInfo hii in HeaderIf)
            {
                if (ImportData.Count <= hii.Row)
                {
                    return false;
                }
                // The row's cells are joined with commas and tested with an unanchored regular
                // expression, so the pattern only has to occur somewhere in the row; e.g. cells 日付
                // and 金額 are tested as "日付,金額", which the pattern 金額 matches.
                if (!Regex.IsMatch(String.Join(",", ImportData[hii.Row]), hii.IfValue))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// テンプレート圧縮ファイルの解凍
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public string FileDecompression(string FilePath)
        {
            // Decompressed data is copied in 1024-byte chunks until Read returns 0 at the end of
            // the gzip stream.
            byte[] DecompBytes = new byte[1024];

            using (FileStream CompFileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                using (MemoryStream DecompStream = new MemoryStream())
                {
                    using (GZipStream zip = new GZipStream(CompFileStream, CompressionMode.Decompress))
                    {
                        while (true)
                        {
                            int readSize = zip.Read(DecompBytes, 0, DecompBytes.Length);
                            if (readSize == 0)
                            {
                                break;
                            }
                            DecompStream.Write(DecompBytes, 0, readSize);
                        }
                    }

                    // The whole decompressed content is decoded as UTF-8 into the XML text that
                    // Load passes to XmlDocument.LoadXml.
                    return System.Text.Encoding.UTF8.GetString(DecompStream.ToArray());
                }
            }
        }
    }

    /// <summary>
    /// ヘッダーチェック情報
    /// </summary>
    public class HeaderIfInfo
    {
        /// <summary>
        /// 行インデックス
        /// </summary>
        public int Row;
        /// <summary>
        /// チェック正規表現
        /// </summary>
        public String IfValue = string.Empty;

        /// <summary>
        /// Leaves Row at 0 and an empty pattern; ConvertTemplate.Load uses the two-argument
        /// constructor.
        /// </summary>
        public HeaderIfInfo()
        {
        }

        public HeaderIfInfo(int Row, string IfValue)
        {
            // Row is expected to be 0-based already, since Load subtracts 1 from the template's
            // row number; IfValue is the regular expression used by HeaderCheck.
            this.Row = Row;
            this.IfValue = IfValue;
        }
    }

    /// <summary>
    /// データ有効チェック条件クラス
    /// </summary>
    public class DataValidInfo
    {
        /// <summary>
        /// 条件リスト
        /// </summary>
        public List<DataIfInfo> IfLists = new List<DataIfInfo>();

        /// <summary>
        /// Without Load the condition list stays empty, so Check accepts every row.
        /// </summary>
        public DataValidInfo()
        {
        }
        public DataValidInfo(XmlNode DataNode)
        {
            Load(DataNode);
        }
        public void Load(XmlNode DataNode)
        {
            // A missing Valid element leaves IfLists empty, which Check treats as every row being
            // valid.
            if (DataNode == null)
            {
                return;
            }

            XmlNodeList IfNodes = DataNode.SelectNodes("./If");
            if (IfNodes.Count == 0)
            {
                return;
            }

            foreach (XmlNode IfNode in IfNodes)
            {
                DataIfInfo DataIf = new DataIfInfo();
                // The v1 and v2 attributes are required; a missing one throws, which
                // ConvertTemplate.Load turns into a failed load. Both may contain {name} tokens
                // that are replaced by cell values when the row is checked.
                DataIf.IfValue1 = IfNode.Attributes["v1"].InnerText;
                DataIf.IfValue2 = IfNode.Attributes["v2"].InnerText;

                // The comparison code c is optional and defaults to EQ; it is matched
                // case-insensitively, and any code other than EQ, NOT, LT, LE, GT or GE throws.
                XmlAttribute att = IfNode.Attributes["c"];
                if (att == null)
                {
                    DataIf.IfConditions = Conditions.EQ;
                }
                else
                {
                    string cv = att.InnerText;
                    if (cv.ToUpper() == "EQ")
                    {
                        DataIf.IfConditions = Conditions.EQ;
                    }
                    else if (cv.ToUpper() == "NOT")
                    {
                        DataIf.IfConditions = Conditions.NOT;
                    }
                    else if (cv.ToUpper() == "LT")
                    {
                        DataIf.IfConditions = Conditions.LT;
                    }
                    else if (cv.ToUpper() == "LE")
                    {
                        DataIf.IfConditions = Conditions.LE;
                    }
                    else if (cv.ToUpper() == "GT")
                    {
                        DataIf.IfConditions = Conditions.GT;
                    }
                    else if (cv.ToUpper() == "GE")
                    {
                        DataIf.IfConditions = Conditions.GE;
                    }
                    else
                    {
                        throw new Exception();
                    }
                }

                IfLists.Add(DataIf);
            }
        }

        /// <summary>
        /// ヘッダー名{}を置換して
        /// ヘッダー名{P01}がヘッダー名{P
        /// と誤置換されるのを防ぐように
        /// ヘッダー名{P09}をヘッダー名{P1}に置換するまえにヘッダー名{P10}を置換しています
        /// </summary>
        /// <param name="HeaderTable"></param>
        /// <returns></returns>
        public bool Check(SortedDictionary<String, String> HeaderTable)
        {
            // Builds one alternation of all escaped column tokens: the keys are joined with a NUL
            // separator before Regex.Escape so the separator survives escaping, then turned into
            // '|'. The keys are taken in reverse sorted order so that, as the summary describes, a
            // longer name is tried before a shorter one.
            string Rule = Regex.Escape(String.Join("\0", HeaderTable.Keys.Reverse())).Replace('\0', '|');

            if (IfLists.Count == 0)
            {
                // With no conditions every row is valid, and the rule string built above goes
                // unused.
                return true;
            }

            try
            {
                // Conditions are combined with AND: the first false one rejects the row and the
                // remaining ones are not evaluated.
                foreach (DataIfInfo DataIf in IfLists)
                {
                    // Both operands have their {name} tokens replaced by the row's cell values;
                    // text that is not a token stays as written.
                    string ValueOne = GetValue(HeaderTable, Rule, DataIf.IfValue1);
                    string ValueTwo = GetValue(HeaderTable, Rule, DataIf.IfValue2);
                    long LongOne = 0;
                    long LongTwo = 0;
                    // For the ordered comparisons, backslashes and thousands separators are
                    // stripped before parsing as a long, and anything non-numeric counts as 0;
                    // e.g. "\1,200" becomes 1200 and an empty cell becomes 0.
                    if (!long.TryParse(ValueOne.Replace("\\", "").Replace(",", ""), out LongOne))
                    {
                        LongOne = 0;
                    }
                    if (!long.TryParse(ValueTwo.Replace("\\", "").Replace(",", ""), out LongTwo))
                    {
                        LongTwo = 0;
                    }
                    if (DataIf.IfConditions == Conditions.EQ)
                    {
                        // EQ treats the substituted second operand as a regular expression
                        // anchored at both ends, so the whole first operand must match it; e.g. v2
                        // "現金|預金" accepts a cell 現金. Cell values inserted into v2 become part of
                        // the pattern.
                        if (Regex.IsMatch(ValueOne, "^" + ValueTwo + "$"))
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (DataIf.IfConditions == Conditions.NOT)
                    {
                        // NOT negates the same anchored match, so the row passes when the first
                        // operand does not fully match the pattern.
                        if (!Regex.IsMatch(ValueOne, "^" + ValueTwo + "$"))
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (DataIf.IfConditions == Conditions.LT)
                    {
                        if (LongOne < LongTwo)
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (DataIf.IfConditions == Conditions.LE)
                    {
                        if (LongOne <= LongTwo)
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (DataIf.IfConditions == Conditions.GT)
                    {
                        if (LongOne > LongTwo)
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (DataIf.IfConditions == Conditions.GE)
                    {
                        // GE is tested as the negation of LT, which gives the same outcome for the
                        // parsed long values.
                        if (LongOne < LongTwo)
                        {
                            return false;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                return true;

            }
            catch
            {
                // An invalid regular expression in v2, or any other exception, marks the row
                // invalid instead of propagating.
                return false;
            }
        }

        private string GetValue(SortedDictionary<String, String> HeaderTable, string Rule, string s)
        {
            // Each token found by the alternation is replaced with that column's cell text from
            // HeaderTable; a new Regex is compiled from the rule on every call.
            Regex regex = new Regex(Rule);
            return regex.Replace(s, m => HeaderTable[m.Groups[0].Value]);
        }
    }

    /// <summary>
    /// データ変換クラス
    /// </summary>
    public class DataConvertInfo
    {
        /// <summary>
        /// カラム型
        /// </summary>
        private DataType ColumnType;

        /// <summary>
        /// 変換するか
        /// </summary>
        public bool IsIf
        {
            get
            {
                // The presence of any If element switches Convert from the fixed V value to
                // conditional evaluation; the setter does nothing.
                return IfLists.Count != 0;
            }
            set { }
        }

        /// <summary>
        /// 日付・申告No用
        /// 変換しない場合の値
        /// </summary>
        public String Value = String.Empty;

        /// <summary>
        /// 判定条件が偽の場合の変換値
        /// </summary>
        public String ValueFalse = String.Empty;

        /// <summary>
        /// 金額用
        /// 絶対値にする
        /// </summary>
        private bool IsAbs;
        /// <summary>
        /// 変換テーブルファイルのフォルダ
        /// </summary>
        public string ConvertTableFolder = string.Empty;

        /// <summary>
        /// 変換用テーブル
        /// </summary>
        private Dictionary<String, String> ConvertTable = new Dictionary<string, string>();

        /// <summary>
        /// データ変形のリスト
        /// </summary>
        public List<DataIfInfo> IfLists = new List<DataIfInfo>();
        /// <summary>
        /// 日付、申告No用
        /// 日付フォーマット
        /// 空白なら自動
        /// </summary>
        private string DateTimeFormat = string.Empty;

        /// <summary>
        /// Without Load there are no conditions, an empty V value and an empty lookup table.
        /// </summary>
        public DataConvertInfo()
        {
        }

        public DataConvertInfo(XmlNode DataNode, string SubFileFolder)
        {
            // The folder must be stored before Load, because Load reads Conv table files from it
            // immediately.
            ConvertTableFolder = SubFileFolder;
            Load(DataNode);
        }
        public DataConvertInfo(XmlNode DataNode, string SubFileFolder, DataType ColumnType)
        {
            ConvertTableFolder = SubFileFolder;
            Load(DataNode);
            // The column type is assigned after Load; instances built through the other
            // constructors never set it and keep the default DataType value.
            this.ColumnType = ColumnType;
        }
        public void Load(XmlNode DataNode)
        {
            // A missing field element leaves every setting at its default: empty V value, no
            // conditions and an empty lookup table.
            if (DataNode == null)
            {
                return;
            }

            XmlAttribute att = DataNode.Attributes["a"];
            if (att == null)
            {
                IsAbs = false;
            }
            else
            {
                // Absolute-value mode is on only for the exact text "1", and it affects only
                // amounts.
                IsAbs = att.InnerText == "1";
            }

            att = DataNode.Attributes["f"];
            if (att != null)
            {
                // An f attribute supplies a custom date pattern for TryDateParse; when it is
                // absent, dates go through DateTime.TryParse.
                DateTimeFormat = att.InnerText;
            }

            XmlNode VNode = DataNode.SelectSingleNode("./V");
            if (VNode != null)
            {
                // V is the expression returned when there are no conditions; it may mix literal
                // text with {name} tokens.
                Value = VNode.InnerText;
            }
            else
            {
                Value = string.Empty;
            }

            XmlNode ConvNode = DataNode.SelectSingleNode("./Conv");
            if (ConvNode != null)
            {
                // Conv holds either an inline table or a reference to a CSV file; see
                // ConvertTableLoad.
                ConvertTable = ConvertTableLoad(ConvNode.InnerText);
            }

            XmlNodeList IfNodes = DataNode.SelectNodes("./If");
            if (IfNodes.Count == 0)
            {
                return;
            }
            // F, the expression used when no condition produces a result, is read only when If
            // elements exist.
            ValueFalse = DataNode.SelectSingleNode("./F").InnerText;

            foreach (XmlNode IfNode in IfNodes)
            {
                DataIfInfo DataIf = new DataIfInfo();
                DataIf.IfValue1 = IfNode.Attributes["v1"].InnerText;
                DataIf.IfValue2 = IfNode.Attributes["v2"].InnerText;

                // An If with a t attribute is terminal: when it holds, its t expression becomes
                // the result. An If without t gets IsAnd set and only gates the conditions that
                // follow it.
                att = IfNode.Attributes["t"];
                DataIf.IsAnd = (att == null);
                if (!DataIf.IsAnd)
                {
                    DataIf.TrueValue = att.InnerText;
                }

                // Condition codes are parsed as in DataValidInfo: optional, defaulting to EQ,
                // case-insensitive, and throwing on any unknown code.
                att = IfNode.Attributes["c"];
                if (att == null)
                {
                    DataIf.IfConditions = Conditions.EQ;
                }
                else
                {
                    string cv = att.InnerText;
                    if (cv.ToUpper() == "EQ")
                    {
                        DataIf.IfConditions = Conditions.EQ;
                    }
                    else if (cv.ToUpper() == "NOT")
                    {
                        DataIf.IfConditions = Conditions.NOT;
                    }
                    else if (cv.ToUpper() == "LT")
                    {
                        DataIf.IfConditions = Conditions.LT;
                    }
                    else if (cv.ToUpper() == "LE")
                    {
                        DataIf.IfConditions = Conditions.LE;
                    }
                    else if (cv.ToUpper() == "GT")
                    {
                        DataIf.IfConditions = Conditions.GT;
                    }
                    else if (cv.ToUpper() == "GE")
                    {
                        DataIf.IfConditions = Conditions.GE;
                    }
                    else
                    {
                        throw new Exception();
                    }
                }

                IfLists.Add(DataIf);
            }
        }


        /// <summary>
        /// 文字変換テーブルデータの読み込み
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private Dictionary<string, string> ConvertTableLoad(String Value)
        {
            String source = Value;

            Dictionary<string, string> Table = new Dictionary<string, string>();

            // The pattern requires the text to start with '{', contain ':' and end with '}'; with
            // Singleline the .* parts span anything, so it only separates the inline form from the
            // file-reference form.
            Regex regex = new Regex("^{.*:.*}(,{.*:.*})*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (regex.IsMatch(source))
            {
                int Length = source.Length;
                String LEFT = String.Empty;
                String RIGHT = String.Empty;

                // Inline form: entries such as {"A":"1"},{"B":"2"} map A to 1 and B to 2. Only
                // text inside double quotes is collected on each side of the colon; characters
                // outside quotes are skipped.
                for (int i = 0; i < Length; i++)
                {
                    //左側取得
                    if (source[i] == '{')
                    {
                        i++;
                        while (true)
                        {
                            if (source[i] == '\"')
                            {
                                i++;
                                while (true)
                                {
                                    if (source[i] == '\"')
                                    {
                                        // A quote followed by another quote is an escaped literal
                                        // quote: one is kept and both are skipped, while any other
                                        // quote closes the quoted part.
                                        if (source[i + 1] != '\"')
                                        {
                                            break;
                                        }
                                        LEFT += source[i].ToString();
                                        i++;
                                    }
                                    else
                                    {
                                        LEFT += source[i].ToString();
                                    }
                                    i++;
                                }

                            }
                            // The left side ends at the first colon outside quotes, so a colon
                            // inside a quoted key stays part of the key.
                            if (source[i] == ':')
                            {
                                break;
                            }
                            i++;
                        }
                    }
                    if (source[i] == ':')
                    {
                        i++;
                        while (true)
                        {
                            if (source[i] == '\"')
                            {
                                i++;
                                while (true)
                                {
                                    if (source[i] == '\"')
                                    {
                                        if (source[i + 1] != '\"')
                                        {
                                            break;
                                        }
                                        RIGHT += source[i].ToString();
                                        i++;
                                    }
                                    else
                                    {
                                        RIGHT += source[i].ToString();
                                    }
                                    i++;
                                }
                            }
                            // The right side ends at the first '}' outside quotes.
                            if (source[i] == '}')
                            {
                                break;
                            }
                            i++;
                        }

                        // For duplicate keys the first entry wins and later ones are ignored.
                        if (!Table.ContainsKey(LEFT))
                        {
                            Table.Add(LEFT, RIGHT);
                        }
                        // Both sides are reset so the next {...} entry starts empty; the outer
                        // loop then skips the comma up to the next '{'.
                        LEFT = string.Empty;
                        RIGHT = string.Empty;

                    }
                }
            }
            else
            {
                try
                {
                    String ConvertFilePath = string.Empty;
                    int Column1 = 0;
                    int Column2 = 1;

                    // File form: "name.csv" uses the first two columns as key and value, while
                    // "name.csv,2,3" gives 1-based key and value columns; any other number of
                    // comma-separated parts keeps the defaults.
                    String[] Value2 = Value.Split(',');
                    ConvertFilePath = Value2[0];
                    if (Value2.Length == 3)
                    {
                        Column1 = int.Parse(Value2[1]) - 1;
                        Column2 = int.Parse(Value2[2]) - 1;
                    }

                    // The file name is resolved against the Conv folder next to the template; a
                    // missing file yields an empty table without an error.
                    String TableCsvPath = Path.Combine(ConvertTableFolder, ConvertFilePath);
                    if (File.Exists(TableCsvPath))
                    {
                        List<String[]> ImportData = new List<string[]>();
                        (new ImportFile()).LoadCSV(TableCsvPath, ref ImportData);

                        // Row 0 of the rows read by ImportFile.LoadCSV is skipped as the CSV's
                        // header row; as in the inline form, the first occurrence of a key wins.
                        for (int i = 1; i < ImportData.Count; i++)
                        {
                            if (!Table.ContainsKey(ImportData[i][Column1]))
                            {
                                Table.Add(ImportData[i][Column1], ImportData[i][Column2]);
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure, such as a non-numeric column number or a row too short for the
                    // chosen columns, discards the whole table instead of keeping part of it.
                    Table.Clear();
                }
            }

            return Table;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="HeaderTable"></param>
        /// <returns></returns>
        public string Convert(SortedDictionary<String, String> HeaderTable)
        {
            // This is the same token alternation as in DataValidInfo.Check, rebuilt on every
            // conversion.
            string Rule = Regex.Escape(String.Join("\0", HeaderTable.Keys.Reverse())).Replace('\0', '|');
            if (IsIf)
            {

                try
                {
                    // FlgIf carries the outcome of the preceding IsAnd conditions: while it is
                    // false, conditions are skipped until a terminal one (with t) closes the
                    // chain.
                    bool FlgIf = true;


                    // Trace: If1 (no t) with EQ fails, so FlgIf becomes false; If2 (t=X) is
                    // skipped, and FlgIf is reset to true because If2 is terminal; If3 (t=Y) is
                    // then evaluated and, if it holds, returns Y. If no terminal condition
                    // succeeds, F is used.
                    foreach (DataIfInfo DataIf in IfLists)
                    {
                        if (FlgIf)
                        {
                            string ValueOne = GetValue(HeaderTable, Rule, DataIf.IfValue1);
                            string ValueTwo = GetValue(HeaderTable, Rule, DataIf.IfValue2);
                            long LongOne = 0;
                            long LongTwo = 0;
                            if (!long.TryParse(ValueOne.Replace("\\", "").Replace(",", ""), out LongOne))
                            {
                                LongOne = 0;
                            }
                            if (!long.TryParse(ValueTwo.Replace("\\", "").Replace(",", ""), out LongTwo))
                            {
                                LongTwo = 0;
                            }

                            if (DataIf.IfConditions == Conditions.EQ)
                            {
                                // The assignment keeps the outcome for the chain; only a terminal
                                // condition returns, with its t expression substituted and
                                // normalized like any other result.
                                if ((FlgIf = Regex.IsMatch(ValueOne, "^" + ValueTwo + "$"))
                                    && !DataIf.IsAnd)
                                {
                                    return GetConvertValue(HeaderTable, Rule, DataIf.TrueValue);
                                }
                            }
                            else if (DataIf.IfConditions == Conditions.NOT)
                            {
                                if ((FlgIf = !Regex.IsMatch(ValueOne, "^" + ValueTwo + "$"))
                                    && !DataIf.IsAnd)
                                {
                                    return GetConvertValue(HeaderTable, Rule, DataIf.TrueValue);
                                }
                            }
                            else if (DataIf.IfConditions == Conditions.LT)
                            {
                                if ((FlgIf = LongOne < LongTwo)
                                    && !DataIf.IsAnd)
                                {
                                    return GetConvertValue(HeaderTable, Rule, DataIf.TrueValue);
                                }
                            }
                            else if (DataIf.IfConditions == Conditions.LE)
                            {
                                if ((FlgIf = LongOne <= LongTwo)
                                    && !DataIf.IsAnd)
                                {
                                    return GetConvertValue(HeaderTable, Rule, DataIf.TrueValue);
                                }
                            }
                            else if (DataIf.IfConditions == Conditions.GT)
                            {
                                if ((FlgIf = LongOne > LongTwo)
                                    && !DataIf.IsAnd)
                                {
                                    return GetConvertValue(HeaderTable, Rule, DataIf.TrueValue);
                                }
                            }
                            else if (DataIf.IfConditions == Conditions.GE)
                            {
                                if ((FlgIf = LongOne >= LongTwo)
                                    && !DataIf.IsAnd)
                                {
                                    return GetConvertValue(HeaderTable, Rule, DataIf.TrueValue);
                                }
                            }
                        }
                        // A terminal condition ends its chain whether it was evaluated or skipped,
                        // so the next condition starts a new chain.
                        if (!DataIf.IsAnd)
                        {
                            FlgIf = true;
                        }
                    }
                    // Reaching the end without a successful terminal condition gives the F value.
                    return GetConvertValue(HeaderTable, Rule, ValueFalse);

                }
                catch
                {
                    // An invalid pattern or any other exception also falls back to the F value.
                    return GetConvertValue(HeaderTable, Rule, ValueFalse);
                }
            }
            else
            {
                // Without conditions the V expression is used, so a field whose element is missing
                // starts from an empty expression.
                return GetConvertValue(HeaderTable, Rule, Value);
            }
        }
        private string GetValue(SortedDictionary<String, String> HeaderTable, string Rule, string s)
        {
            Regex regex = new Regex(Rule);
            return regex.Replace(s, m => HeaderTable[m.Groups[0].Value]);
        }
        private String GetConvertValue(SortedDictionary<String, String> HeaderTable, string Rule, string s)
        {
            Regex regex = new Regex(Rule);
            // The expression is substituted and trimmed before normalization, so spaces around the
            // cell or template text never reach the result.
            String ConvertSource = regex.Replace(s, m => HeaderTable[m.Groups[0].Value]);
            ConvertSource = ConvertSource.Trim();

            switch (ColumnType)
            {
                case DataType.DATETIME:
                    DateTime result;
                    // Without an f pattern the text is parsed by DateTime.TryParse under the
                    // current culture; with one, TryDateParse is used. Either success is formatted
                    // as yyyy-MM-dd.
                    if (string.IsNullOrEmpty(DateTimeFormat))
                    {
                        if (DateTime.TryParse(ConvertSource, out result))
                        {
                            return result.ToString("yyyy-MM-dd");
                        }
                    }
                    else
                    {
                        if (TryDateParse(ConvertSource, DateTimeFormat, out result))
                        {
                            return result.ToString("yyyy-MM-dd");
                        }
                    }
                    // Text that does not parse as a date is returned trimmed instead of being
                    // rejected.
                    return ConvertSource;

                case DataType.MONEY:
                    int MoneyVal = 0;
                    // Backslashes and commas are removed and the rest is parsed as an int; e.g.
                    // "\-1,500" gives -1500, or 1500 when a="1". Text that does not parse,
                    // including amounts outside the int range, comes back with only those
                    // characters removed.
                    string MoneyValString = ConvertSource.Replace("\\", "").Replace(",", "");
                    if (int.TryParse(MoneyValString, out MoneyVal))
                    {
                        return IsAbs ? Math.Abs(MoneyVal).ToString() : MoneyVal.ToString();
                    }
                    else
                    {
                        return MoneyValString;
                    }

                default:
                    // Other fields are translated through the Conv lookup table by exact key; text
                    // with no entry passes through unchanged.
                    return ConvertTable.ContainsKey(ConvertSource) ? ConvertTable[ConvertSource] : ConvertSource;
            }

        }

        private bool TryDateParse(string Value, string Pattern, out DateTime Result)
        {
            Result = default(DateTime);

            string ConvDateFormat = Pattern;
            // Converts the date pattern into a regular expression. Backslashes are doubled first
            // so that the backslashes added by the following escapes are not doubled again; then
            // metacharacters that may serve as separators are escaped.
            ConvDateFormat = ConvDateFormat.Replace(@"\", @"\\");
            ConvDateFormat = ConvDateFormat.Replace(".", @"\.");
            ConvDateFormat = ConvDateFormat.Replace("[", @"\[");
            ConvDateFormat = ConvDateFormat.Replace("]", @"\]");
            ConvDateFormat = ConvDateFormat.Replace("(", @"\(");
            ConvDateFormat = ConvDateFormat.Replace(")", @"\)");
            ConvDateFormat = ConvDateFormat.Replace("{", @"\{");
            ConvDateFormat = ConvDateFormat.Replace("}", @"\}");

            // Date tokens become named groups: yyyy is a four-digit year, yy two digits, gg, g and
            // G a two-character, one-character or one-capital-letter era, YY and Y the era year,
            // MM and M the month, dd and d the day.
            ConvDateFormat = ConvDateFormat.Replace("yyyy", @"(?<P01>[0-9]{4,4}?)");
            // Longer tokens are replaced before their shorter forms, so MM becomes one two-digit
            // group and not two M groups; the group text inserted earlier contains none of the
            // token letters replaced later.
            ConvDateFormat = ConvDateFormat.Replace("yy", @"(?<P02>[0-9]{2,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("gg", @"(?<P11>.{2,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("g", @"(?<P12>.?)");
            ConvDateFormat = ConvDateFormat.Replace("G", @"(?<P13>[A-Z]?)");
            ConvDateFormat = ConvDateFormat.Replace("YY", @"(?<P21>[0-9]{2,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("Y", @"(?<P22>[0-9]{1,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("MM", @"(?<P31>[0-9]{2,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("M", @"(?<P32>[0-9]{1,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("dd", @"(?<P41>[0-9]{2,2}?)");
            ConvDateFormat = ConvDateFormat.Replace("d", @"(?<P42>[0-9]{1,2}?)");
            // Anchoring at both ends means the whole value must fit the pattern, and any other
            // text in the pattern must appear literally.
            ConvDateFormat = "^" + ConvDateFormat + "$";

            Regex reg = null;
            try
            {
                reg = new Regex(ConvDateFormat);
            }
            catch
            {
                // A pattern that still forms an invalid regular expression is treated as a failed
                // parse.
                return false;
            }

            // When the value does not match, every group below is empty and the month check
            // rejects it.
            var mat = reg.Match(Value);

            //年
            string str01 = mat.Groups["P01"].Value;
            string str02 = mat.Groups["P02"].Value;

            //和暦
            string str11 = mat.Groups["P11"].Value;
            string str12 = mat.Groups["P12"].Value;
            string str13 = mat.Groups["P13"].Value;

            //和暦の年
            string str21 = mat.Groups["P21"].Value;
            string str22 = mat.Groups["P22"].Value;

            //月
            string str31 = mat.Groups["P31"].Value;
            string str32 = mat.Groups["P32"].Value;

            //日
            string str41 = mat.Groups["P41"].Value;
            string str42 = mat.Groups["P42"].Value;


            string WarekiYear = string.Empty;
            string Year = string.Empty;
            string Month = string.Empty;
            string Day = string.Empty;

            //月
            if (!string.IsNullOrEmpty(str31) ^ !string.IsNullOrEmpty(str32))
            {
                Month = (str31 + str32);
            }
            else
            {
                return false;
            }

            //日
            if (!string.IsNullOrEmpty(str41) ^ !string.IsNullOrEmpty(str42))
            {
                Day = (str41 + str42);
            }
            else
            {
                return false;
            }


            // Year precedence: a four-digit year is used as it is, a two-digit year is prefixed
            // with 20 (e.g. 15 becomes 2015), and only otherwise is an era year required.
            if (!string.IsNullOrEmpty(str01))
            {
                //西暦
                Year = str01;
            }
            else if (!string.IsNullOrEmpty(str02))
            {
                //西暦2
                Year = "20" + str02;
            }
            else
            {
                //和暦
                if (string.IsNullOrEmpty(str21) ^ string.IsNullOrEmpty(str22))
                {
                    Year = (str21 + str22);
                }
                else
                {
                    return false;
                }

                // At most one era group can match, so concatenating them gives the era text; a
                // pattern without an era token leaves it empty, which is treated like 令和.
                WarekiYear = str11 + str12 + str13;
                // Full names, one-character abbreviations and letter codes of the same era all map
                // to that letter; any other era text fails.
                switch (WarekiYear)
                {
                    case "":
                    case "令和":
                    case "令":
                    case "R":
                        WarekiYear = "R";
                        break;
                    case "平成":
                    case "平":
                    case "H":
                        WarekiYear = "H";
                        break;
                    case "昭和":
                    case "昭":
                    case "S":
                        WarekiYear = "S";
                        break;
                    case "大正":
                    case "大":
                    case "T":
                        WarekiYear = "T";
                        break;
                    case "明治":
                    case "明":
                    case "M":
                        WarekiYear = "M";
                        break;
                    default:
                        return false;
                }
            }

            // The parts are joined as era letter, year, month and day separated by slashes, with
            // no letter for western years, and passed to DateTime.TryParse; whether an
            // era-prefixed form parses depends on the current culture.
            return DateTime.TryParse(string.Format("{0}{1}/{2}/{3}", WarekiYear, Year, Month, Day), out Result);
        }
    }


    /// <summary>
    /// データ変形条件クラス
    /// </summary>
    public class DataIfInfo
    {
        /// <summary>
        /// 真の場合の変換値が無く、次の条件と組み合わせて判定するか
        /// </summary>
        public bool IsAnd;

        /// <summary>
        /// 文字列
        /// </summary>
        public String IfValue1 = String.Empty;

        /// <summary>
        /// 文字列
        /// </summary>
        public String IfValue2 = String.Empty;

        /// <summary>
        /// 条件
        /// </summary>
        public Conditions IfConditions = Conditions.EQ;

        /// <summary>
        /// 判定条件が真の場合の変換値
        /// </summary>
        public String TrueValue = String.Empty;

        /// <summary>
        /// Fields keep their defaults until DataValidInfo.Load or DataConvertInfo.Load fills them:
        /// EQ, empty operands, an empty true value and IsAnd false.
        /// </summary>
        public DataIfInfo()
        {
        }
    }
}
