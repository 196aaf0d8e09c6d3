using System.Drawing;
using System.Windows.Forms;

namespace ListViewSPRAIControl
{
    /// <summary>
    /// 縦の区切り線
    /// </summary>
    public class VerticalSeparator : Control
    {
        private Color _LineColor = Color.DarkGray;
        private int _LineThickness = 1;

        public VerticalSeparator()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; Invalidate(); }
        }

        public int LineThickness
        {
            get { return _LineThickness; }
            set { _LineThickness = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(LineColor))
            {
                e.Graphics.FillRectangle(brush, (Width - LineThickness) / 2, 0, LineThickness, Height);
            }
        }
    }
}
