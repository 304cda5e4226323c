/*
 * Shows the saved sync account and sync switches for editing and, on OK, copies the edited values
 * into public fields for the caller to read. Nothing here writes them back to Settings.
 */
using System;
using System.Windows.Forms;
using EasyTask_Manager.Properties;

namespace EasyTask_Manager
{
    public partial class frmSyncPrefs : Form
    {
        public String syncID = "";
        public String syncPWD = "";
        public CheckState syncEnabled = CheckState.Unchecked;
        public CheckState syncEnabledOutlook = CheckState.Unchecked;

        public frmSyncPrefs()
        {
            InitializeComponent();
        }

        private void frmSyncPrefs_Load(object sender, EventArgs e)
        {
            txtSyncID.Text = Settings.Default.syncID;
            txtSyncPWD.Text = Settings.Default.syncPWD;
            chkSyncEnabled.CheckState = Settings.Default.syncEnabled;
            chkSyncOutlook.CheckState = Settings.Default.syncEnableOutlook;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            syncID = txtSyncID.Text;
            syncPWD = txtSyncPWD.Text;
            syncEnabled = chkSyncEnabled.CheckState;
            syncEnabledOutlook = chkSyncOutlook.CheckState;
            // Setting DialogResult closes the modal dialog. On Cancel the public fields keep their
            // empty and Unchecked defaults.
            this.DialogResult = DialogResult.OK;
        }
    }
}
