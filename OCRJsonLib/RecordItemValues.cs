/*
 * Holds the values of one JSON tag in a record as strings, one per attribute (original, edit,
 * blank, confidence), with the tag name set once by the constructor.
 */
namespace OCRJsonLib
{
    /// <summary>
    /// 帳票値クラス
    /// </summary>
    public class RecordItemValues
    {
        // 属性定数
        // ORIGINAL属性
        private const string ATTR_ORIGINAL = "org";
        // EDIT属性
        private const string ATTR_EDIT = "edt";
        // BLANK属性
        private const string ATTR_BLANK = "blk";
        // CONFIDENCE属性
        private const string ATTR_CONFIDENCE = "cfd";

        // JSONのタグ名
        public string TagName { get { return _TagName; } }
        public string Original = string.Empty;
        public string Edit = string.Empty;
        public string Blank = string.Empty;
        public string Confidence = string.Empty;
        private string _TagName = string.Empty;

        public RecordItemValues(string TagName)
        {
            this._TagName = TagName;
        }

        /// <summary>
        /// 編集未実施フラグ取得
        /// </summary>
        public bool IsBlankEdit
        {
            // True only when Blank is exactly "1"; the empty default and any other value give
            // false.
            get { return ("1" == this.Blank); }
        }
    }
}
