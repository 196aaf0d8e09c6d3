/*
 * Example of the ElveTec controls: a window showing the image files given on the command line
 * (or picked with the button) in an ImageView, with a TreeViewEx listing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ElveTecExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            List<string> files = new List<string>();
            foreach (string arg in args)
            {
                if (File.Exists(arg))
                {
                    files.Add(Path.GetFullPath(arg));
                }
            }
            Application.Run(new ImageListForm(files));
        }
    }
}
