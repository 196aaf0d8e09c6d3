using System.Drawing;
using System.Windows.Forms;

namespace ListViewSPRAIControl
{
    /// <summary>
    /// タブの見出し。選択中は下線を引く
    /// </summary>
    public class UnderlineLabel : Control
    {
        private bool _Checked = false;
        private Color _LineColor = Color.Black;
        private int _LineThickness = 2;

        public UnderlineLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; Invalidate(); }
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

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, Height - LineThickness), Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (Checked)
            {
                using (var brush = new SolidBrush(LineColor))
                {
                    e.Graphics.FillRectangle(brush, 0, Height - LineThickness, Width, LineThickness);
                }
            }
        }
    }
}
