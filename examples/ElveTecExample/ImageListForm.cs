/*
 * Lists image file paths in a tree whose child nodes carry the full path in Tag, and passes the
 * same list to the image view; selecting a node shows that file. The list comes from the
 * constructor and is replaced whenever the open button picks files. SetFiles rebuilds the tree on
 * Shown and after each pick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ElveTecExample
{
    public partial class ImageListForm : Form
    {
        private List<string> ImageFiles;

        public ImageListForm(List<string> Files)
        {
            InitializeComponent();
            // The tree is not filled here but when the form is first shown.
            ImageFiles = Files;
        }

        private void ImageListForm_Shown(object sender, EventArgs e)
        {
            SetFiles();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDlg = new OpenFileDialog();

            FileDlg.Title = "表示する画像ファイルを選択してください。";
            FileDlg.Filter = "画像ファイル|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|すべてのファイル|*.*";
            FileDlg.Multiselect = true;
            if (FileDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The picked files replace the whole list; cancelling above keeps the previous one.
            ImageFiles = new List<string>(FileDlg.FileNames);
            SetFiles();
        }

        /// <summary>
        /// 画像ファイルの一覧をツリーと画像ビューに設定します
        /// </summary>
        private void SetFiles()
        {
            this.treeFiles.Nodes.Clear();
            // An empty list leaves the tree cleared and skips SetImageList, so the image view
            // keeps whatever it showed.
            if (ImageFiles.Count == 0)
            {
                return;
            }

            TreeNode Root = this.treeFiles.Nodes.Add($"画像ファイル ({ImageFiles.Count}件)");
            foreach (string file in ImageFiles)
            {
                TreeNode Node = Root.Nodes.Add(Path.GetFileName(file));
                Node.Tag = file;
            }
            Root.Expand();

            this.imageView.SetImageList(ImageFiles);
        }

        private void treeFiles_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node has no Tag, so selecting it shows nothing.
            if (e.Node.Tag is string file)
            {
                this.imageView.SetImage(file, true);
            }
        }
    }
}
