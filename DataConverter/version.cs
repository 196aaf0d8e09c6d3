/*
 * Shows the application's name and the version of the executing assembly, in the same form as
 * the main window's status bar. OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DataConverter
{
    public partial class version : Form
    {
        public version()
        {
            InitializeComponent();

            this.labelTitle.Text = Const.APP_TITLE;
            this.labelVersion.Text = string.Format("version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
