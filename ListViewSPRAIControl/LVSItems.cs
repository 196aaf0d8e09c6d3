/*
 * Data types for a list view control: rows of cells, column headers, and selected cell positions
 * and ranges. A CellData turns its text and a color string into values. A row (LVSItems) holds
 * LVSSubItem cells whose text is never null, and each cell parses its text as a number on request.
 * LVSSelectedItemRange tests whether a cell lies inside a rectangle.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ListViewSPRAIControl
{
    /// <summary>
    /// 列番号
    /// </summary>
    public enum LVSItem
    {
        /// <summary>金額</summary>
        KinngakuItem = 1
    }

    /// <summary>
    /// 追加するセルの値（文字と背景色）
    /// </summary>
    public class CellData
    {
        internal string Text { get; }
        internal Color BackColor { get; }

        /// <summary>
        /// The string "-1" is 0xFFFFFFFF as a 32-bit ARGB value, which is opaque white.
        /// </summary>
        public CellData(string text) : this(text, "-1")
        {
        }

        /// <summary>
        /// 背景色はToArgbの整数を文字にしたもの（白は"-1"）
        /// </summary>
        public CellData(string text, string backColor)
        {
            Text = text ?? string.Empty;
            // The string must be a decimal integer in ToArgb form. int.Parse throws on null or
            // non-numeric text and follows the current culture.
            BackColor = Color.FromArgb(int.Parse(backColor));
        }
    }

    /// <summary>
    /// 1行分のデータ
    /// </summary>
    public class LVSItems
    {
        public List<LVSSubItem> SubItems { get; } = new List<LVSSubItem>();
        public bool IsOutputCSV { get; set; }
        public bool IsRegistrationNumber { get; set; }
        public object tag { get; set; }

        /// <summary>
        /// Only this assembly can create rows.
        /// </summary>
        internal LVSItems()
        {
        }
    }

    /// <summary>
    /// 1セル分のデータ
    /// </summary>
    public class LVSSubItem
    {
        private string _Text;

        public string Text
        {
            get { return _Text; }
            // A null value is stored as empty, so Num and readers of Text never see null.
            set { _Text = value ?? string.Empty; }
        }
        public Color BackColor { get; set; }

        /// <summary>
        /// 数値（桁区切りも可）。数値でないときはnull
        /// </summary>
        public double? Num
        {
            get
            {
                double value;
                // The text is parsed on every read and never cached. Invariant Number style allows
                // a sign, a period decimal, comma grouping and surrounding spaces, so "1,234.5"
                // gives 1234.5, while "" or "abc" gives null.
                if (double.TryParse(_Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                return null;
            }
        }

        internal LVSSubItem(string text, Color backColor)
        {
            // Assigning through the property turns a null text into an empty string.
            Text = text;
            BackColor = backColor;
        }
    }

    /// <summary>
    /// 列見出し
    /// </summary>
    public class LVSHeader
    {
        public ObservableCollection<LVSHeaderItem> Items { get; } = new ObservableCollection<LVSHeaderItem>();

        internal LVSHeader()
        {
        }
    }

    /// <summary>
    /// 列見出しの1列
    /// </summary>
    public class LVSHeaderItem
    {
        internal int Index { get; }
        internal string Caption { get; }
        internal int Width { get; }
        internal TextFormatFlags Format { get; }

        /// <summary>
        /// Enterキーで止まる列か
        /// </summary>
        public bool TabStop { get; set; } = true;

        public LVSHeaderItem(int index, string caption, int width, TextFormatFlags format)
        {
            Index = index;
            Caption = caption;
            Width = width;
            Format = format;
        }
    }

    /// <summary>
    /// 選択セルの位置（Xが列、Yが行）
    /// </summary>
    public class LVSSelectedItem
    {
        public int X { get; }
        public int Y { get; }

        internal LVSSelectedItem(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// 選択範囲（Fromが左上、Toが右下）
    /// </summary>
    public class LVSSelectedItemRange
    {
        public LVSSelectedItem From { get; }
        public LVSSelectedItem To { get; }

        internal LVSSelectedItemRange(LVSSelectedItem from, LVSSelectedItem to)
        {
            From = from;
            To = to;
        }

        internal bool Contains(int x, int y)
        {
            // Both bounds are inclusive, and From must be the top-left corner. With From (1,2) and
            // To (3,4), the cell (3,2) is inside and (4,2) is not. If From lies past To, no cell
            // matches.
            return From.X <= x && x <= To.X && From.Y <= y && y <= To.Y;
        }
    }
}
