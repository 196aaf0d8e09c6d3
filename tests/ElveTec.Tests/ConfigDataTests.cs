/*
 * Round-trips ConfigData persistence. One instance stores plain values, a list, a form's size and
 * a per-control value, then saves, and a second instance built with the same application name
 * reads them back. A theory checks that LoadForm restores the maximized window state but not the
 * normal one. Each test uses a GUID-suffixed application name so runs never share a settings
 * folder, and deletes EnvPath afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElveTec.Tests
{
    public class ConfigDataTests
    {
        [Fact]
        public void SettingsAreSavedAndLoadedAgain()
        {
            // The "N" format gives 32 hex digits with no hyphens, so the name stays a single
            // folder-safe token.
            string app = "ElveTecTest" + Guid.NewGuid().ToString("N");
            ConfigData conf = new ConfigData(app);
            // Read before the try so the finally block can still delete the folder when an
            // assertion throws.
            string folder = conf.EnvPath;
            try
            {
                using (Form form = new Form { Name = "Main", Width = 640, Height = 480 })
                {
                    conf.SetValue("template", @"C:\テンプレート");
                    conf.SetValues("history", new List<string> { "a.csv", "b.csv" });
                    // SaveForm records the 640x480 size under the form's Name, so a later form
                    // also named "Main" reads it back.
                    conf.SaveForm(form);
                    conf.SetControlValue(form, "filter", "1");
                    conf.save();
                }

                ConfigData loaded = new ConfigData(app);
                Assert.Equal(@"C:\テンプレート", loaded.getValue("template", string.Empty));
                Assert.Equal("none", loaded.getValue("missing", "none"));
                Assert.Equal(new List<string> { "a.csv", "b.csv" }, loaded.getValues("history"));

                // 同じ名前で置き換わる
                loaded.SetValues("history", new List<string> { "c.csv" });
                Assert.Equal(new List<string> { "c.csv" }, loaded.getValues("history"));

                using (Form form = new Form { Name = "Main" })
                {
                    Assert.Equal("1", loaded.getControlValue(form, "filter", "0"));
                    // The stored 640x480 wins over the 100x100 defaults passed here.
                    loaded.LoadForm(form, 100, 100);
                    Assert.Equal(640, form.Width);
                    Assert.Equal(480, form.Height);
                }
                GC.SuppressFinalize(loaded);
            }
            finally
            {
                // フォルダを消した後にファイナライザが保存しないように
                GC.SuppressFinalize(conf);
                Directory.Delete(folder, true);
            }
        }

        [Theory]
        [InlineData("2", FormWindowState.Maximized)]
        [InlineData("1", FormWindowState.Normal)]
        public void OnlyMaximizedStateIsRestored(string state, FormWindowState expected)
        {
            string app = "ElveTecTest" + Guid.NewGuid().ToString("N");
            ConfigData conf = new ConfigData(app);
            try
            {
                using (Form form = new Form { Name = "Sub" })
                {
                    // The state is written straight into the form node, so LoadForm sees it
                    // without a prior SaveForm. "2" restores Maximized and "1" leaves Normal,
                    // while the width still takes the 300 default since no size was stored.
                    conf.SetValue(conf.getFormNode("Sub"), "state", state);
                    conf.LoadForm(form, 300, 200);
                    Assert.Equal(expected, form.WindowState);
                    Assert.Equal(300, form.Width);
                }
            }
            finally
            {
                GC.SuppressFinalize(conf);
                Directory.Delete(conf.EnvPath, true);
            }
        }
    }
}
