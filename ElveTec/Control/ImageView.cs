/*
 * A WinForms user control that shows one picture file, or a list of files with back and next
 * arrows, and lets the user zoom in percent steps within 30 to 500, fit to the view, turn by
 * quarter turns and drag a zoomed picture. SetImage records the path and starts LoadImage.
 * LoadImage waits its turn in a queue of call ids on a background task, then reads the file into
 * an unturned cache bitmap and draws the rectPoint outlines on a copy. Back on the UI thread, it
 * shows that copy only if the path is still current, then applies scale and rotation. The toolbar
 * handlers and Change raise ChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ElveTec.Control
{
    /// <summary>
    /// 简易的图像查看器
    /// </summary>
    public partial class ImageView : UserControl
    {
        /// <summary>
        /// 图像查看器发生变化时触发
        /// </summary>
        public event EventHandler<EventArgs> ChangedEvent;

        [System.ComponentModel.Browsable(true)]
        protected virtual void OnChanged(EventArgs e)
        {
            // The handler list is copied to a local first, so a handler removed between the null
            // check and the call cannot leave a null delegate to invoke.
            var eventHandler = ChangedEvent;
            if (eventHandler != null)
            {
                eventHandler(this, e);
            }
        }

        // 图像显示的边距
        private const int IMAGE_PADDING = 14;

        // 默认的图像显示缩放
        private const int IMAGE_SCALE_DEF = 100;
        /// <summary>
        /// The path last passed to SetImage. SetImage and LoadImage compare against it. While it is
        /// empty, FitImage and ScaleImage do nothing.
        /// </summary>
        private string _FileFullPath = string.Empty;
        /// <summary>
        /// The loaded bitmap after its stored orientation is applied, with no outlines and no user
        /// rotation. Each shown picture is a copy of it.
        /// </summary>
        private System.Drawing.Image _ImageCache = null;
        /// <summary>
        /// Outlines drawn in red on the picture. The background task reads this list when it builds
        /// the copy, so changes show only after the next SetImage call.
        /// </summary>
        public List<RectPoint> rectPoint = new List<RectPoint>();
        // 表示中の図像に囲み線が描かれているか
        bool isMarked = false;

        /// <summary>
        /// 设置会显示的图像
        /// </summary>
        public string Image
        {
            set
            {
                // Uses the SetImage defaults: single-file mode with the name label and arrows
                // hidden, scale 100 and no rotation.
                SetImage(value);
            }
        }

        int imageScale = IMAGE_SCALE_DEF;
        /// <summary>
        /// 当前图像的缩放
        /// </summary>
        /// <value>The scale.</value>
        public int ImageScale
        {
            get
            {
                return imageScale;
            }
            set
            {
                // Ignored while no picture is shown. Otherwise the absolute value becomes a step,
                // e.g. from 100, setting 250 calls ScaleImage(150). A result outside 30 to 500
                // leaves the scale unchanged.
                if (Ctrl_Picture.Image == null)
                    return;
                ScaleImage(value - imageScale);
            }
        }

        /// <summary>
        /// 放大视图
        /// </summary>
        public void ScaleUp()
        {
            // A step of 20 percent points, the same as the toolbar button, but unlike the button
            // this raises no ChangedEvent. ScaleDown mirrors it.
            ScaleImage(20);
        }
        /// <summary>
        /// 缩小视图
        /// </summary>
        public void ScaleDown()
        {
            ScaleImage(-20);
        }
        /// <summary>
        /// 适合视图
        /// </summary>
        public void ScaleFit()
        {
            FitImage();
        }


        /// <summary>
        /// Quarter turns clockwise applied to the shown picture, kept in 0 to 3.
        /// </summary>
        int imageRotate = 0;
        /// <summary>
        /// 返回当前的图像角度
        /// </summary>
        /// <value>图像角度，0是初始化，1为顺时针90度，2为顺时针180度，3为顺时针270度</value>
        public int ImageRotate
        {
            get
            {
                return imageRotate;
            }
            // The current turn is undone first, using the RotateFlipType values 0 to 3 (none, 90,
            // 180, 270). For example, with imageRotate 1, (4 - 1) % 4 is 3, a 270 degree turn that
            // restores upright.
            set
            {
                if (Ctrl_Picture.Image == null)
                    return;
                // 現在の回転を戻してから指定の角度に回転
                Ctrl_Picture.Image.RotateFlip((RotateFlipType)((4 - imageRotate) % 4));
                // Any value other than 1, 2 or 3 is treated as 0.
                switch (value)
                {
                    case 1:
                        imageRotate = 1;
                        Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        break;
                    case 2:
                        imageRotate = 2;
                        Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        break;
                    case 3:
                        imageRotate = 3;
                        Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        break;
                    default:
                        imageRotate = 0;
                        Ctrl_Picture.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                        break;
                }

                Ctrl_Picture.Refresh();
            }
        }

        /// <summary>
        /// 初始化的时候可以使用的方法
        /// </summary>
        public ImageView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The files stepped through by the back and next arrows. imageIndex points into it.
        /// </summary>
        List<string> imageFileList = new List<string>();
        /// <summary>
        /// The control keeps its own copy of the given list and shows the first entry. The list must
        /// hold at least one item, or indexing throws.
        /// </summary>
        public void SetImageList(List<string> ImageFiles)
        {
            imageFileList.Clear();
            imageFileList = new List<string>(ImageFiles);
            imageIndex = 0;
            // IsMulti true shows the name label and arrows, but SetImage changes their visibility
            // only when this path differs from the one already shown.
            SetImage(imageFileList[imageIndex], true);
        }

        /// <summary>
        /// 启动时
        /// </summary>
        private void ImageView_Load(object sender, EventArgs e)
        {
            // Visibility set by any earlier SetImage call is overridden here. LoadImage shows the
            // toolbar again once a picture is set.
            Ctrl_toolbarScale.Visible = false;
            Ctrl_FileName.Visible = false;
            Ctrl_Back.Visible = false;
            Ctrl_Next.Visible = false;

            // Returns at once if no file path has been set yet.
            FitImage();
        }


        private void Ctrl_btnScaleUp_Click(object sender, EventArgs e)
        {
            // ChangedEvent is raised even when ScaleImage rejected the step because it left the 30
            // to 500 range.
            ScaleImage(20);
            OnChanged(EventArgs.Empty);
        }
        private void Ctrl_btnScaleDown_Click(object sender, EventArgs e)
        {
            ScaleImage(-20);
            OnChanged(EventArgs.Empty);
        }
        private void Ctrl_btnFit_Click(object sender, EventArgs e)
        {
            FitImage();
            OnChanged(EventArgs.Empty);
        }
        /// <summary>
        /// Lets owners of the control raise ChangedEvent themselves.
        /// </summary>
        public void Change()
        {
            OnChanged(EventArgs.Empty);
        }
        /// <summary>
        /// 设定要显示的图片文件
        /// </summary>
        /// <param name="FilePath">显示的图片文件</param>
        public void SetImage(string FilePath, bool IsMulti = false, int ImageScale = IMAGE_SCALE_DEF, int ImageRotate = 0)
        {
            // False when the same path is shown again. Then the file is not reread, the cached
            // bitmap is reused, and only the outlines are redrawn.
            bool ImageLoad = _FileFullPath != FilePath;
            this.SuspendLayout();
            // 図像ファイル名を設定
            if (ImageLoad)
            {
                _FileFullPath = FilePath;
                Ctrl_FileName.Text = System.IO.Path.GetFileName(FilePath);
                // The label and arrows are updated only on a path change.
                Ctrl_FileName.Visible = IsMulti;

                Ctrl_Back.Visible = IsMulti;
                Ctrl_Next.Visible = IsMulti;
            }
            // The path is still stored above, so a later call with the same missing path counts as
            // no change. The cache and outlines are cleared here.
            if (string.IsNullOrEmpty(FilePath) || !System.IO.File.Exists(FilePath))
            {
                rectPoint.Clear();
                // 画像が読み込めない場合
                ImageReset();
                this.ResumeLayout();
                _ImageCache = null;
                Ctrl_Picture.Image = null;
                return;
            }
            // A new id for each call marks this load's place in the processList queue.
            string id = Guid.NewGuid().ToString("N");

            // LoadImage is async void and returns at its first await, so SetImage returns before
            // the picture appears. Errors are handled inside LoadImage.
            LoadImage(FilePath, ImageScale, ImageRotate, id, ImageLoad);

            this.ResumeLayout();
        }

        /// <summary>
        /// Ids of loads waiting or running, in the order they entered. Only the load whose id is
        /// first does its work, so background loads run one at a time in call order.
        /// </summary>
        List<string> processList = new List<string>();
        /// <summary>
        /// The lock object for processList.
        /// </summary>
        object syncObject = new object();
        private async void LoadImage(string FilePath, int ImageScale, int ImageRotate, string id, bool ImageLoad = true)
        {
            try
            {
                Image bmp = null;
                // 図像ファイルに合わせて図像を表示
                await System.Threading.Tasks.Task.Run(() =>
                {
                    // Adds this call's id to the end of the queue, retrying until the lock is
                    // free.
                    while (true)
                    {
                        try
                        {
                            // syncObject guards processList. A caller spins with a 1 ms sleep
                            // while another thread holds it, and the finally block releases it
                            // only when this thread took it.
                            if (!System.Threading.Monitor.TryEnter(syncObject))
                            {
                                System.Threading.Thread.Sleep(1);
                                continue;
                            }
                            processList.Add(id);
                            break;
                        }
                        catch { continue; }
                        finally
                        {
                            if (System.Threading.Monitor.IsEntered(syncObject))
                                System.Threading.Monitor.Exit(syncObject);
                        }
                    }
                    // Waits, in 1 ms naps, until every earlier id has been removed.
                    while (true)
                    {
                        try
                        {
                            if (!System.Threading.Monitor.TryEnter(syncObject))
                            {
                                System.Threading.Thread.Sleep(1);
                                continue;
                            }
                            // The lock is taken even when this id is not first. The finally block
                            // releases it before the next pass, so the list cannot change between
                            // the IndexOf check and the break.
                            if (processList.IndexOf(id) == 0)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                        catch { continue; }
                        finally
                        {
                            if (System.Threading.Monitor.IsEntered(syncObject))
                                System.Threading.Monitor.Exit(syncObject);
                        }
                    }

                    // Any failure in reading or drawing is swallowed, leaving bmp null and, for a
                    // new file, _ImageCache null.
                    try
                    {
                        if (ImageLoad)
                        {
                            // 読み込めない場合に前の図像が残らないように
                            if (_ImageCache != null)
                                _ImageCache.Dispose();
                            // Cleared before opening, so a file that fails to open leaves no
                            // cache.
                            _ImageCache = null;
                            using (System.IO.FileStream fsField = new System.IO.FileStream(
                                                    FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                            {
                                // The file is copied into memory and the Bitmap is built from that
                                // stream, so the file itself is closed when the using block ends.
                                System.IO.MemoryStream msTemp = new System.IO.MemoryStream();
                                fsField.CopyTo(msTemp);
                                var bitmap = new Bitmap(msTemp);
                                try
                                {
                                    // For the property item with id 274, the first value byte 3, 6
                                    // or 8 turns the cached bitmap by 180, 90 or 270 degrees.
                                    // Other values leave it as read.
                                    foreach (var p in bitmap.PropertyItems)
                                    {
                                        if (p.Id == 274)
                                        {
                                            switch (p.Value[0])
                                            {
                                                case 3:
                                                    // オリジナルの回転
                                                    bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                                    break;
                                                case 6:
                                                    // オリジナルの回転
                                                    bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                    break;
                                                case 8:
                                                    // オリジナルの回転
                                                    bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                                    break;
                                            }
                                        }
                                    }

                                }
                                catch { }
                                _ImageCache = bitmap;
                            }
                        }
                        // The picture shown is always a full-size copy with the outlines of the
                        // marked areas drawn on it, so _ImageCache stays free of red lines and
                        // turns and can be redrawn with other areas later.
                        if (_ImageCache != null)
                        {
                            // Copying gives a full-size image that can be drawn on and later
                            // turned or disposed without touching _ImageCache.
                            bmp = new Bitmap(_ImageCache);
                            Graphics gp = Graphics.FromImage(bmp);
                            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 255, 0, 0), 3F);

                            foreach (var i in rectPoint)
                            {
                                // Each outline is drawn in the unturned image's pixel coordinates,
                                // because rotation is applied only after this.
                                gp.DrawPolygon(pen, i.Positions());
                            }
                            pen.Dispose();
                            gp.Dispose();
                        }
                    }
                    catch { }
                    // The inner try swallows load errors, so this removal is reached even when
                    // loading fails, and later ids are not blocked.
                    while (true)
                    {
                        try
                        {
                            if (!System.Threading.Monitor.TryEnter(syncObject))
                            {
                                System.Threading.Thread.Sleep(1);
                                continue;
                            }
                            processList.Remove(id);
                            break;
                        }
                        catch { continue; }
                        finally
                        {
                            if (System.Threading.Monitor.IsEntered(syncObject))
                                System.Threading.Monitor.Exit(syncObject);
                        }
                    }
                });

                // When the same file is shown again with no marked areas, and none were drawn on the
                // picture shown, the picture, scale and rotation stay as they are.
                if (!ImageLoad && rectPoint.Count == 0 && !isMarked)
                    return;
                // 画像を設定
                if (_FileFullPath == FilePath)
                {
                    // The old picture is disposed only when it is a different object. The shown
                    // copy is never _ImageCache unless bmp is null.
                    Image oldImage = Ctrl_Picture.Image;
                    Ctrl_Picture.Image = bmp == null ? _ImageCache : bmp;
                    if (oldImage != null && oldImage != Ctrl_Picture.Image)
                        oldImage.Dispose();
                    isMarked = rectPoint.Count != 0;
                    Ctrl_toolbarScale.Visible = Ctrl_Picture.Image != null;
                    // A new file starts fitted to the view, which also resets imageScale to 100.
                    if (ImageLoad)
                        FitImage(false);
                }
                // 縮尺と回転を適用
                if (Ctrl_Picture.Image != null)
                {
                    // FitImage has just set the scale to 100, so the step makes the given scale
                    // absolute, e.g. 150 gives a step of 50. At 100 the step is 0 and nothing
                    // changes.
                    if (ImageLoad)
                        ScaleImage(ImageScale - IMAGE_SCALE_DEF);
                    // Rotation is applied to the copy just shown, which is not yet turned, so the
                    // given quarter turns are counted from the upright picture.
                    switch (ImageRotate)
                    {
                        case 1:
                            imageRotate = 1;
                            Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                        case 2:
                            imageRotate = 2;
                            Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                        case 3:
                            imageRotate = 3;
                            Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        default:
                            imageRotate = 0;
                            Ctrl_Picture.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                            break;
                    }

                    Ctrl_Picture.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Any error shown here clears the picture and hides the toolbar.
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
                ImageReset();
            }

        }
        /// <summary>
        /// 図像のリセットを行います
        /// </summary>
        private void ImageReset()
        {
            // Leaves _FileFullPath and _ImageCache untouched.
            Ctrl_Picture.Image = null;
            Ctrl_toolbarScale.Visible = false;
        }

        /// <summary>
        /// 画像を適正サイズに表示を縮小・拡大します
        /// </summary>
        private void FitImage(bool IsSuspend = true)
        {

            if (string.IsNullOrEmpty(_FileFullPath))
                return;

            if (IsSuspend)
                this.SuspendLayout();
            // 画像サイズ調整
            imageScale = IMAGE_SCALE_DEF;
            Ctrl_Picture.Dock = DockStyle.Fill;
            Ctrl_Picture.SizeMode = PictureBoxSizeMode.Zoom;

            if (IsSuspend)
                this.ResumeLayout();
        }

        /// <summary>
        /// 画像を表示を拡大・縮小します
        /// </summary>
        /// <param name="Percent">拡大・縮小する量</param>
        private void ScaleImage(int Percent)
        {
            // Steps that would leave 30 to 500 are ignored, not clamped.
            if (string.IsNullOrEmpty(_FileFullPath))
                return;
            if (Percent == 0)
                return;
            // 画像サイズ調整
            var newValue = imageScale + Percent;
            if (newValue < 30 || 500 < newValue)
                return;
            imageScale = newValue;
            this.SuspendLayout();
            // The size is the control's size times the scale, minus padding on both sides. With
            // 354x430 at 120: ceil(424.8) - 28 = 397 wide and 516 - 28 = 488 high.
            Ctrl_Picture.Width = (int)Math.Ceiling((double)this.Width * (double)imageScale / 100) - IMAGE_PADDING * 2;
            Ctrl_Picture.Height = (int)Math.Ceiling((double)this.Height * (double)imageScale / 100) - IMAGE_PADDING * 2;
            // Smaller than the control in both directions means the picture is centered. At 80:
            // 256x316, placed at (49, 57).
            if (Ctrl_Picture.Width < this.Width && Ctrl_Picture.Height < this.Height)
            {
                if (Ctrl_Picture.Dock == DockStyle.Fill)
                    Ctrl_Picture.Dock = DockStyle.None;

                // 縮小した図像を中央に
                Ctrl_Picture.Location =
                    new System.Drawing.Point(
                            (this.Width - Ctrl_Picture.Width) / 2,
                            (this.Height - Ctrl_Picture.Height) / 2);
            }
            else
            {
                // When the picture is larger, it is moved by half the growth in each direction so
                // the view stays near its middle. At +20 from Fill: offsets 71 and 86 give a
                // location of (-35 + 14, -43 + 14) = (-21, -29).
                int offsetx = (int)Math.Ceiling((double)this.Width * Percent / 100);
                int offsety = (int)Math.Ceiling((double)this.Height * Percent / 100);
                if (Ctrl_Picture.Dock == DockStyle.Fill)
                {
                    Ctrl_Picture.Dock = DockStyle.None;
                    // DockStyle.Fill状態からの拡大なので、余白を含めて位置を調整
                    Ctrl_Picture.Location =
                        new System.Drawing.Point(
                            -1 * offsetx / 2 + IMAGE_PADDING,
                            -1 * offsety / 2 + IMAGE_PADDING);
                }
                else
                {
                    // 拡大・縮小した分だけ画像を移動させます
                    Ctrl_Picture.Location =
                        new System.Drawing.Point(
                            Ctrl_Picture.Location.X + -1 * offsetx / 2,
                            Ctrl_Picture.Location.Y + -1 * offsety / 2);
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// True between a left press that started a drag and the mouse release.
        /// </summary>
        bool isDraging = false;
        /// <summary>
        /// The cursor position inside the picture at the press, used as the grab point.
        /// </summary>
        Point? diffPoint = null;
        /// <summary>
        /// 図像を移動させる機能
        /// </summary>
        private void Ctrl_Picture_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging is allowed only when zoomed, not docked, and the picture is larger than the
            // control in at least one direction.
            if (e.Button != MouseButtons.Left || Ctrl_Picture.Dock == DockStyle.Fill || (Ctrl_Picture.Width < this.Width && Ctrl_Picture.Height < this.Height))
                return;
            isDraging = true;
            diffPoint = e.Location;
        }
        private void Ctrl_Picture_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDraging)
                return;

            // Mouse coordinates are relative to the picture, which moves too, so adding the offset
            // from the grab point keeps that point under the cursor. A press at (50,40) and a move
            // to (60,45) shift the picture by (10,5).
            int nowPointX = this.Ctrl_Picture.Location.X + e.X - diffPoint.Value.X;
            int nowPointY = this.Ctrl_Picture.Location.Y + e.Y - diffPoint.Value.Y;

            Ctrl_Picture.Location = new Point(nowPointX, nowPointY);
        }
        private void Ctrl_Picture_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends the drag.
            isDraging = false;
        }

        /// <summary>
        /// 当画面大小改变时移动位置
        /// </summary>
        private void ImageView_Resize(object sender, EventArgs e)
        {
            // At a zoomed scale, the size is recomputed from the new control size with no padding
            // subtracted. The picture is recentered only if it is smaller in both directions;
            // otherwise its location stays.
            if (Ctrl_Picture.Dock != DockStyle.Fill)
            {
                this.SuspendLayout();
                Ctrl_Picture.Width = (int)Math.Ceiling((double)this.Width * imageScale / 100);
                Ctrl_Picture.Height = (int)Math.Ceiling((double)this.Height * imageScale / 100);
                if (Ctrl_Picture.Width < this.Width && Ctrl_Picture.Height < this.Height)
                {
                    // 縮小した図像を中央に
                    Ctrl_Picture.Location =
                        new System.Drawing.Point(
                                (this.Width - Ctrl_Picture.Width) / 2,
                                (this.Height - Ctrl_Picture.Height) / 2);
                }
                this.ResumeLayout();
            }
            else
                FitImage();
        }

        /// <summary>
        /// 向右旋转90度
        /// </summary>
        private void Ctrl_btnRotate90_Click(object sender, EventArgs e)
        {
            // LoadImage shows the toolbar only once a picture is set, and ImageReset hides it. The
            // counter wraps from 3 back to 0.
            imageRotate++;
            if (imageRotate > 3)
            {
                imageRotate = 0;
            }
            Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            Ctrl_Picture.Refresh();
            OnChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 向左旋转90度
        /// </summary>
        private void Ctrl_btnRotate270_Click(object sender, EventArgs e)
        {
            // The counter wraps from 0 to 3, matching a 270 degree clockwise turn.
            imageRotate--;
            if (imageRotate < 0)
            {
                imageRotate = 3;
            }
            Ctrl_Picture.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            Ctrl_Picture.Refresh();
            OnChanged(EventArgs.Empty);
        }

        // 当前显示的图像序号
        private int imageIndex = 0;

        #region イベント
        /// <summary>
        /// 图像序列的后退功能
        /// </summary>
        private void Ctrl_Back_Click(object sender, EventArgs e)
        {
            // Steps back with wraparound. In a 3-item list, index 0 goes to -1, which becomes 2.
            SetImage(imageFileList[imageIndex = (0 <= --imageIndex ? imageIndex : imageIndex = imageFileList.Count - 1)], true);
        }
        /// <summary>
        /// 图像序列的前进功能
        /// </summary>
        private void Ctrl_Next_Click(object sender, EventArgs e)
        {
            // Steps forward with wraparound. In a 3-item list, index 2 goes to 3, which is not
            // below the count, so it becomes 0.
            SetImage(imageFileList[imageIndex = (imageFileList.Count > ++imageIndex ? imageIndex : imageIndex = 0)], true);
        }

        /// <summary>
        /// 读取Motion Photo文件中存储视频文件的位置
        /// </summary>
        public long GetTextLength(System.IO.Stream ImageData)
        {
            byte[] JPEGCode = new byte[2];
            byte[] JPEGEndCode = new byte[] { 0xFF, 0xD9 };
            // The stream must be seekable and hold at least 10 bytes. Seek and Read run outside
            // the try, so only a parse failure turns into 0. The stream is left positioned at its
            // end.
            ImageData.Seek(-2, System.IO.SeekOrigin.End);
            ImageData.Read(JPEGCode, 0, JPEGCode.Length);
            // Returns 0 when the last two bytes equal JPEGEndCode.
            if (JPEGCode.SequenceEqual(JPEGEndCode))
            {
                return 0;
            }

            byte[] TotalFilesizeNum = new byte[10];
            ImageData.Seek(-10, System.IO.SeekOrigin.End);
            // Otherwise the last 10 bytes are read as UTF-8 decimal text, e.g. "0000012345" gives
            // 12345. Text that does not parse gives 0.
            ImageData.Read(TotalFilesizeNum, 0, TotalFilesizeNum.Length);
            try
            {
                return Int64.Parse(Encoding.UTF8.GetString(TotalFilesizeNum));
            }
            catch { return 0; }
        }
        #endregion

    }

    /// <summary>
    /// Four corners of an outline, in pixels of the unturned image, drawn by LoadImage.
    /// </summary>
    public class RectPoint
    {
        public System.Drawing.Point TopLeft = new Point();
        public System.Drawing.Point TopRight = new Point();
        public System.Drawing.Point BottomLeft = new Point();
        public System.Drawing.Point BottomRight = new Point();

        public System.Drawing.Point[] Positions()
        {
            // Corners come in order around the shape (top left, top right, bottom right, bottom
            // left), so DrawPolygon draws the edges and not crossing diagonals.
            return new List<Point> { TopLeft, TopRight, BottomRight, BottomLeft }.ToArray();
        }
    }
}
