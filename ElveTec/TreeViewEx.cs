/*
 * A TreeView that draws a border in BorderColor over its own surface after every paint; setting
 * BorderColor invalidates the control so the new color appears at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElveTec
{
    public class TreeViewEx : TreeView
    {
        private Color _borderColor = SystemColors.ActiveBorder;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        private static int WM_PAINT = 0xf;

        /// <summary>
        /// WM_PAINTメッセージ処理時に枠描画する
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Drawing after the base handling keeps the border on top of what the tree just
            // painted.
            if (m.Msg == WM_PAINT)
            {
                Graphics g = Graphics.FromHwnd(this.Handle);
                // Width - 1 and Height - 1 keep the right and bottom edges inside the drawable
                // area.
                Rectangle r = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                ControlPaint.DrawBorder(g, r, _borderColor, _borderStyle);
                g.Dispose();
            }
        }

        /// <summary>
        /// 枠の色を取得・設定します
        /// </summary>
        [Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }
    }
}
