/*
 * Lets the user pick a sort order for printing, starting from the saved choice, and hands it back
 * in printerSelection on OK.
 */
using System;
using System.Windows.Forms;
using EasyTask_Manager.Properties;

namespace EasyTask_Manager
{
    public partial class printPrefs : Form
    {
        public String printerSelection = "";

        public printPrefs()
        {
            InitializeComponent();
        }

        private void printPrefs_Load(object sender, EventArgs e)
        {
            // IndexOf gives -1 when the saved value is not in the list, so Max falls back to the
            // first item.
            cmbPrinter.SelectedIndex = Math.Max(cmbPrinter.Items.IndexOf(Settings.Default.printer), 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            printerSelection = cmbPrinter.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
