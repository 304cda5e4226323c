/*
 * Dialog that asks for a category name and, when adding, its parent: Projects, Context or an
 * existing project. With catType "Edit" only the name can be changed and the parent list stays
 * disabled and empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EasyTask_Manager
{
    public partial class frmAddCat : Form
    {
        public String catName = "";
        /// <summary>
        /// Before showing: "Edit" or the parent to preselect. After OK: the chosen parent, or still
        /// "Edit".
        /// </summary>
        public String catType = "";

        public frmAddCat()
        {
            InitializeComponent();
        }

        private void frmAddCat_Load(object sender, EventArgs e)
        {
            txtName.Text = catName;

            // only the name of an existing category is edited
            if (catType == "Edit")
            {
                cmbParent.Enabled = false;
                return;
            }

            cmbParent.Items.Add("Projects");
            cmbParent.Items.Add("Context");

            // a new project may go under an existing one: projects are stored as "name|parent"
            foreach (DataRow row in projectsTableAdapter.GetData().Rows)
            {
                cmbParent.Items.Add(row["project"].ToString().Split('|')[0]);
            }

            // A parent not in the list gives -1, so "Projects" is selected.
            cmbParent.SelectedIndex = Math.Max(cmbParent.Items.IndexOf(catType), 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            catName = txtName.Text;

            if (catType != "Edit")
            {
                catType = cmbParent.Text;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
