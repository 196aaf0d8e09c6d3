using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewSPRAIControl
{
    public partial class ListViewSPRAI
    {
        private Label alertLabel;
        private Timer alertTimer;

        #region 右クリックメニュー
        /// <summary>
        /// 右クリックメニューを設定する
        /// </summary>
        public void SetToolContextMenu()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("CSV出力する", null, (s, e) => SetOutputCSV(true));
            menu.Items.Add("CSV出力しない", null, (s, e) => SetOutputCSV(false));
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("登録番号あり", null, (s, e) => SetRegistrationNumber(true));
            menu.Items.Add("登録番号なし", null, (s, e) => SetRegistrationNumber(false));
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("一括設定CSV生成", null, (s, e) => BatchCreate?.Invoke(this, EventArgs.Empty));
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("コピー", null, (s, e) => CopyCells());
            menu.Items.Add("貼り付け", null, (s, e) => PasteCells());
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("背景色", null, (s, e) => PasteColor());
            ContextMenuStrip = menu;
        }

        /// <summary>
        /// 選択行のCSV出力を切り替える。IsCSVChangeColorのときは行の背景色も変える
        /// </summary>
        private void SetOutputCSV(bool isOutput)
        {
            foreach (int y in SelectedRowList())
            {
                Items[y].IsOutputCSV = isOutput;
                if (IsCSVChangeColor)
                {
                    foreach (LVSSubItem subItem in Items[y].SubItems)
                    {
                        subItem.BackColor = isOutput ? DefOnColor : DefOffColor;
                    }
                }
            }
            Changed(true);
        }

        private void SetRegistrationNumber(bool isRegistration)
        {
            foreach (int y in SelectedRowList())
            {
                Items[y].IsRegistrationNumber = isRegistration;
            }
            Changed(true);
        }

        /// <summary>
        /// 選択セルをDefPasteColorで塗る（F3）
        /// </summary>
        private void PasteColor()
        {
            foreach (Point cell in SelectedCellList())
            {
                Items[cell.Y].SubItems[cell.X].BackColor = DefPasteColor;
            }
            Changed(true);
        }

        /// <summary>
        /// 選択セルをタブ区切りでクリップボードへ
        /// </summary>
        private void CopyCells()
        {
            var lines = new List<string>();
            int row = -1;
            foreach (Point cell in SelectedCellList())
            {
                string text = Items[cell.Y].SubItems[cell.X].Text;
                if (cell.Y == row)
                {
                    lines[lines.Count - 1] += "\t" + text;
                }
                else
                {
                    lines.Add(text);
                    row = cell.Y;
                }
            }
            string value = string.Join("\r\n", lines);
            if (value.Length == 0)
            {
                Clipboard.Clear();
            }
            else
            {
                Clipboard.SetText(value);
            }
        }

        /// <summary>
        /// クリップボードのタブ区切りを選択範囲の左上から貼り付ける。1つの値なら選択セルすべてに貼る
        /// </summary>
        private void PasteCells()
        {
            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text) || Items.Count == 0)
            {
                return;
            }
            string[] lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            bool changed = false;
            if (lines.Length == 1 && lines[0].IndexOf('\t') < 0)
            {
                foreach (Point cell in SelectedCellList())
                {
                    changed |= SetText(cell.X, cell.Y, lines[0]);
                }
            }
            else
            {
                LVSSelectedItem from = SelectedItemsRange.From;
                for (int i = 0; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split('\t');
                    for (int j = 0; j < values.Length; j++)
                    {
                        changed |= SetText(from.X + j, from.Y + i, values[j]);
                    }
                }
            }
            Changed(changed);
        }

        private bool SetText(int x, int y, string text)
        {
            LVSSubItem subItem = SubItem(x, y);
            if (subItem == null || subItem.Text == text)
            {
                return false;
            }
            subItem.Text = text;
            return true;
        }

        private List<int> SelectedRowList()
        {
            var rows = new List<int>();
            foreach (Point cell in SelectedCellList())
            {
                if (!rows.Contains(cell.Y))
                {
                    rows.Add(cell.Y);
                }
            }
            return rows;
        }

        /// <summary>
        /// 表示し直し、変更があればSaveEventを起こす
        /// </summary>
        private void Changed(bool isChanged)
        {
            Invalidate();
            if (isChanged)
            {
                SaveEvent?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        #region 検索・置換
        /// <summary>
        /// 現在のセルから下（isDownがfalseなら上）へtextを含むセルを探して選択する。ないときはfalse
        /// </summary>
        public bool Find(string text, bool isDown)
        {
            int columns = ColumnCount;
            if (Items.Count == 0 || columns == 0)
            {
                return false;
            }
            int step = isDown ? 1 : -1;
            for (int i = selEnd.Y * columns + selEnd.X + step; 0 <= i && i < Items.Count * columns; i += step)
            {
                LVSSubItem subItem = SubItem(i % columns, i / columns);
                if (subItem != null && subItem.Text.Contains(text))
                {
                    SetCell(i % columns, i / columns);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// isAllならすべてのセル、そうでなければ選択セルの文字を置き換える
        /// </summary>
        public void Replace(string find, string replace, bool isAll)
        {
            if (string.IsNullOrEmpty(find))
            {
                return;
            }
            bool changed = false;
            if (isAll)
            {
                foreach (LVSItems item in Items)
                {
                    foreach (LVSSubItem subItem in item.SubItems)
                    {
                        changed |= ReplaceText(subItem, find, replace);
                    }
                }
            }
            else
            {
                foreach (Point cell in SelectedCellList())
                {
                    changed |= ReplaceText(Items[cell.Y].SubItems[cell.X], find, replace);
                }
            }
            Changed(changed);
        }

        private static bool ReplaceText(LVSSubItem subItem, string find, string replace)
        {
            string text = subItem.Text.Replace(find, replace);
            if (text == subItem.Text)
            {
                return false;
            }
            subItem.Text = text;
            return true;
        }
        #endregion

        #region お知らせ
        /// <summary>
        /// 表の上に短いお知らせを出す（しばらくすると消える）
        /// </summary>
        public void AlertMessage(string text)
        {
            if (alertLabel == null)
            {
                alertLabel = new Label
                {
                    AutoSize = true,
                    BackColor = Color.FromArgb(109, 65, 139),
                    ForeColor = Color.White,
                    Padding = new Padding(16, 8, 16, 8),
                    Visible = false
                };
                Controls.Add(alertLabel);
                alertTimer = new Timer { Interval = 2000 };
                alertTimer.Tick += (s, e) =>
                {
                    alertTimer.Stop();
                    alertLabel.Visible = false;
                };
            }
            alertLabel.Text = text;
            alertLabel.Location = new Point((Width - alertLabel.PreferredSize.Width) / 2, (Height - alertLabel.PreferredSize.Height) / 2);
            alertLabel.Visible = true;
            alertLabel.BringToFront();
            alertTimer.Stop();
            alertTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && alertTimer != null)
            {
                alertTimer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
