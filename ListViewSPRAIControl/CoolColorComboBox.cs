/*
 * A drop-down list of colours, each drawn with a swatch and its name; it holds the opaque known
 * colours that are not system colours, and SelectedColor reads the chosen one or picks one, adding
 * a colour missing from the list.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ListViewSPRAIControl
{
    /// <summary>
    /// 色の見本付きで色を選ぶドロップダウン
    /// </summary>
    public class CoolColorComboBox : ComboBox
    {
        public CoolColorComboBox()
        {
            // Owner drawing sends every item through OnDrawItem, and DropDownList forbids typed
            // text.
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (KnownColor known in System.Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(known);
                // Skips system colours and Transparent, whose alpha is 0.
                if (!color.IsSystemColor && color.A == 255)
                {
                    Items.Add(color);
                }
            }
        }

        /// <summary>
        /// 選択中の色。一覧にない色は一覧の先頭に加えて選ぶ
        /// </summary>
        public Color SelectedColor
        {
            get { return SelectedItem is Color ? (Color)SelectedItem : Color.Empty; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // Compares ARGB values, so Color.FromArgb(255, 0, 0) finds Red; when two known
                    // colours share a value, the first listed wins.
                    if (((Color)Items[i]).ToArgb() == value.ToArgb())
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                // A later set of the same colour matches this entry instead of inserting again.
                Items.Insert(0, value);
                SelectedIndex = 0;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item, leaving only background and focus.
            if (e.Index >= 0)
            {
                Color color = (Color)Items[e.Index];
                var swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 24, e.Bounds.Height - 5);
                using (var brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, swatch);
                }
                e.Graphics.DrawRectangle(Pens.Gray, swatch);
                // Unnamed colours, such as inserted ones, show as R, G, B.
                string name = color.IsNamedColor ? color.Name : string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
                TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(swatch.Right + 4, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
