/*
 * A menu-like item drawn entirely in OnPaint: an optional image at the left, the text, and a small
 * down arrow at the right when ActionContextMenu is set. Every property setter and the text,
 * enabled and mouse enter and leave overrides call Invalidate, so each paint reads the current
 * fields and the hover flag. A click shows ActionContextMenu just below the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewSPRAIControl
{
    /// <summary>
    /// 画像と文字のメニュー項目。ActionContextMenuがあるときはクリックでその下にメニューを出す
    /// </summary>
    public class CustomImageCheckLabel : Control
    {
        private Image _Image;
        private ContentAlignment _TextAlign = ContentAlignment.MiddleLeft;
        private bool _Checked = false;
        private Color _CheckedBackColor = Color.FromArgb(232, 232, 232);
        private Color _HoverBackColor = Color.FromArgb(246, 246, 246);
        private Color _BorderColor = Color.Black;
        private Color _ArrowColor = Color.FromArgb(32, 32, 32);
        /// <summary>
        /// True between MouseEnter and MouseLeave; OnPaint uses it for the hover background.
        /// </summary>
        private bool hover = false;

        public CustomImageCheckLabel()
        {
            // ResizeRedraw is needed because the image, arrow and text positions all derive from
            // Width and Height; double buffering keeps hover repaints from flickering.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        public ContentAlignment TextAlign
        {
            get { return _TextAlign; }
            set { _TextAlign = value; Invalidate(); }
        }

        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; Invalidate(); }
        }

        public Color CheckedBackColor
        {
            get { return _CheckedBackColor; }
            set { _CheckedBackColor = value; Invalidate(); }
        }

        public Color HoverBackColor
        {
            get { return _HoverBackColor; }
            set { _HoverBackColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// メニューがあることを示す矢印の色
        /// </summary>
        public Color ArrowColor
        {
            get { return _ArrowColor; }
            set { _ArrowColor = value; Invalidate(); }
        }

        /// <summary>
        /// クリックで出すメニュー
        /// </summary>
        public ContextMenuStrip ActionContextMenu { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ActionContextMenu != null)
            {
                // Point(0, Height) is in this control's coordinates, so the menu opens at its
                // bottom-left corner, after Click handlers have run in base.OnClick.
                ActionContextMenu.Show(this, new Point(0, Height));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // One pixel less than the size so the outline drawn by DrawRectangle stays inside the
            // control.
            var bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            // Checked wins over hover for the fill colour; a disabled control gets neither fill
            // nor border.
            if (Enabled && (Checked || hover))
            {
                using (var brush = new SolidBrush(Checked ? CheckedBackColor : HoverBackColor))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
                // Alpha 48 makes the border a faint tint of BorderColor.
                using (var pen = new Pen(Color.FromArgb(48, BorderColor)))
                {
                    e.Graphics.DrawRectangle(pen, bounds);
                }
            }

            int left = 4;
            if (Image != null)
            {
                // The image is never scaled up and keeps its aspect ratio: a 32x16 image in a
                // control 20 high gives size 16, width 16*32/16 = 32 and top (20-16)/2 = 2.
                int size = Math.Min(Image.Height, Height - 4);
                var imageRect = new Rectangle(left, (Height - size) / 2, size * Image.Width / Math.Max(Image.Height, 1), size);
                if (Enabled)
                {
                    e.Graphics.DrawImage(Image, imageRect);
                }
                else
                {
                    // DrawImageDisabled paints at the image's own size, so a copy resized to
                    // imageRect is drawn instead.
                    using (var image = new Bitmap(Image, imageRect.Size))
                    {
                        ControlPaint.DrawImageDisabled(e.Graphics, image, imageRect.X, imageRect.Y, BackColor);
                    }
                }
                left = imageRect.Right + 4;
            }

            int right = Width - 4;
            if (ActionContextMenu != null)
            {
                // 下向きの矢印
                int cx = Width - 9;
                // The triangle is 8 wide and 4 high, centred on cx = Width - 9; with Width 100 it
                // spans x 87 to 95.
                int cy = Height / 2;
                using (var brush = new SolidBrush(Enabled ? ArrowColor : SystemColors.GrayText))
                {
                    e.Graphics.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                }
                // Text stops 2 pixels left of the arrow; with Width 100, right is 85.
                right = cx - 6;
            }

            // Math.Max keeps the width from going negative when the image and arrow leave no room;
            // EndEllipsis trims text that does not fit.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(left, 0, Math.Max(right - left, 0), Height),
                Enabled ? ForeColor : SystemColors.GrayText, TextFlags(TextAlign) | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Maps a ContentAlignment to TextFormatFlags, row first, then column. Left and Top need no
        /// flag because both are zero in TextFormatFlags, so MiddleLeft gives VerticalCenter only.
        /// </summary>
        private static TextFormatFlags TextFlags(ContentAlignment align)
        {
            TextFormatFlags flags;
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    flags = TextFormatFlags.Top;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    flags = TextFormatFlags.Bottom;
                    break;
                // Middle alignments, and any value that is not one of the named alignments, are
                // centred vertically.
                default:
                    flags = TextFormatFlags.VerticalCenter;
                    break;
            }
            switch (align)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right;
                    break;
            }
            return flags;
        }
    }
}
