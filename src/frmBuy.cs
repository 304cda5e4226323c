/*
 * Dialog with a fixed message; Buy opens a web page through the shell, and Close cancels.
 */
using System;
using System.Windows.Forms;

namespace EasyTask_Manager
{
    public partial class frmBuy : Form
    {
        public frmBuy()
        {
            InitializeComponent();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.taskvendor.example/buyEasyTask.php");
        }
    }
}
