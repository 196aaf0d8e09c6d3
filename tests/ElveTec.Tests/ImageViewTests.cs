/*
 * Exercises the ImageView control on a shown form. One test checks that SetImageList leaves the
 * caller's list untouched. Another checks that a file loaded in the background is drawn with its
 * rectPoint outlines, rotated, scaled, and cleared when the next file cannot be read. Because
 * loading is asynchronous, each check after SetImage goes through WaitFor, which pumps the message
 * loop until the PictureBox has the result. The assembly attribute applies to every test class in
 * this test assembly, not only this one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ElveTec.Control;
using Xunit;

// Monoのフォームとフォント処理はスレッドセーフではないので、テストを並行に走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElveTec.Tests
{
    public class ImageViewTests
    {
        // 読み込みは非同期なので、条件が満たされるまでメッセージを処理して待つ
        static void WaitFor(Func<bool> Done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The 3000 ms cap keeps a load that never finishes from hanging the run, and the
            // assertion that follows then reports the failure.
            while (!Done() && watch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void SetImageListKeepsTheCallersList()
        {
            using (ImageView view = new ImageView())
            {
                List<string> files = new List<string> { "no_such_1.png", "no_such_2.png" };
                view.SetImageList(files);
                // Setting the same list twice must neither clear nor append to it, so the count
                // stays at 2.
                view.SetImageList(files);
                Assert.Equal(2, files.Count);
            }
        }

        [Fact]
        public void PictureIsTurnedScaledAndRedrawnFromTheLoadedFile()
        {
            string path = Path.GetTempFileName();
            string locked = Path.GetTempFileName();
            try
            {
                using (Bitmap bitmap = new Bitmap(40, 20))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                    }
                    bitmap.Save(path, ImageFormat.Png);
                }

                using (Form form = new Form())
                using (ImageView view = new ImageView { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(view);
                    form.Show();
                    // Found by control name with a recursive search, so the test can read the
                    // image actually on screen.
                    PictureBox picture = (PictureBox)view.Controls.Find("Ctrl_Picture", true)[0];

                    // 囲み線付きで表示
                    view.rectPoint.Add(new RectPoint { TopLeft = new Point(5, 5), TopRight = new Point(30, 5), BottomRight = new Point(30, 15), BottomLeft = new Point(5, 15) });
                    view.SetImage(path);
                    WaitFor(() => picture.Image != null);
                    // (5,10) lies on the left edge of the rectangle spanning x 5..30 and y 5..15,
                    // so it is expected to be pure red when the outline is drawn.
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 10).ToArgb());

                    // 囲み線を消して同じファイルを表示し直すと線が消える
                    Image marked = picture.Image;
                    view.rectPoint.Clear();
                    view.SetImage(path);
                    // Waits for a different Image object, because the reload uses the same path
                    // and a plain null check would pass at once.
                    WaitFor(() => picture.Image != marked);
                    Assert.Equal(Color.White.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 10).ToArgb());

                    // 角度は現在の状態からではなく元の図像からの角度
                    view.ImageRotate = 1;
                    // Setting 1 twice still gives one quarter turn, so the 40x20 picture becomes
                    // 20 wide, and 0 brings it back to 40.
                    view.ImageRotate = 1;
                    Assert.Equal(20, picture.Image.Width);
                    view.ImageRotate = 0;
                    Assert.Equal(40, picture.Image.Width);

                    // 縮尺は指定した値になる
                    view.ImageScale = 140;
                    // Setting 140 twice leaves exactly 140, not a compounded scale.
                    view.ImageScale = 140;
                    Assert.Equal(140, view.ImageScale);

                    // 読めないファイルに切り替えると前の図像は表示されない
                    using (new FileStream(locked, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        // The FileShare.None stream keeps the file unreadable while SetImage runs,
                        // so the load fails and no image is shown.
                        view.SetImage(locked);
                        WaitFor(() => picture.Image == null);
                    }
                    Assert.Null(picture.Image);
                }
            }
            finally
            {
                File.Delete(path);
                File.Delete(locked);
            }
        }
    }
}
