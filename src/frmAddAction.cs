/*
 * Dialog for adding or editing one task. The caller can preset the public string fields before
 * showing it; frmAddAction_Load fills the project and context lists from the database and copies
 * those fields into the controls, and btnOK_Click writes the controls back into the same fields
 * before closing with OK. The repeat choice is stored as a code built from the due date by
 * repeatCodes, so the due date picker must be set before that code is matched or built.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EasyTask_Manager
{
    public partial class frmAddAction : Form
    {
        /// <summary>
        /// Input and output fields. They start empty, which leaves the controls at their defaults,
        /// and Cancel leaves them as they were.
        /// </summary>
        public String actionStr = "";
        public String projectStr = "";
        public String contextStr = "";
        public String dueDateStr = "";
        public String calStr = "";
        public String impoStr = "";
        public String notesStr = "";
        public String recCode = "";
        public String status = "";

        public frmAddAction()
        {
            InitializeComponent();
        }

        private void frmAddAction_Load(object sender, EventArgs e)
        {
            // projects are stored as "name|parent": offer the names
            foreach (DataRow row in projectsTableAdapter.GetData().Rows)
            {
                // Split keeps the text before the first '|'; a value without '|' is used whole.
                cmbProject.Items.Add(row["project"].ToString().Split('|')[0]);
            }

            foreach (DataRow row in contextTableAdapter.GetData().Rows)
            {
                cmbContext.Items.Add(row["context"].ToString());
            }

            txtAction.Text = actionStr;
            // These combo boxes are editable, so a project or context missing from the list still
            // shows as typed text.
            cmbProject.Text = projectStr;
            cmbContext.Text = contextStr;
            showDate(dtpDueDate, dueDateStr);
            showDate(dtpCalDate, calStr);
            txtNotes.Text = notesStr;

            cmbImportance.Text = impoStr;
            // cmbImportance is a drop-down list, so text that matches no item leaves no selection;
            // the first item, "1", is then used.
            if (cmbImportance.SelectedIndex < 0)
            {
                cmbImportance.SelectedIndex = 0;
            }

            cmbStatus.Text = status;
            // Same fallback for status: unknown or empty text selects "None".
            if (cmbStatus.SelectedIndex < 0)
            {
                cmbStatus.SelectedIndex = 0;
            }

            // a code this dialog doesn't offer (one that came by sync) is kept as it is
            int repeat = Array.IndexOf(repeatCodes(), recCode);
            // Runs after showDate, so weekly and monthly codes are built from the loaded due date;
            // a stored "W1" code for another weekday is appended as an extra item. An empty code
            // finds no match and falls to "None".
            if (repeat < 0 && recCode != "")
            {
                repeat = cmbRepeat.Items.Add(recCode);
            }
            cmbRepeat.SelectedIndex = Math.Max(repeat, 0);
        }

        private void showDate(DateTimePicker picker, String date)
        {
            // An empty string leaves the picker at its default; a date before MinDate is skipped,
            // since setting it would throw.
            if (date != "" && Convert.ToDateTime(date) >= picker.MinDate)
            {
                picker.Value = Convert.ToDateTime(date);
            }
        }

        // The repeat codes that getNextDueDate reads, in the order of cmbRepeat:
        // none, every day, every weekday, every week on the due date's weekday
        // (flags Monday to Sunday), every month on the due date's day.
        private String[] repeatCodes()
        {
            // Example: a Wednesday the 5th gives flags "FFTFFFF", so "W1FFTFFFF" and "M1051".
            DateTime due = dtpDueDate.Value;
            String week = "";

            for (int day = 1; day <= 7; day++)
            {
                // day % 7 turns 7 into 0, so Sunday, DayOfWeek 0, takes the last flag.
                week += ((int)due.DayOfWeek == day % 7) ? "T" : "F";
            }

            return new String[] { "None", "D1", "DA", "W1" + week, "M1" + due.Day.ToString("00") + "1" };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            String[] codes = repeatCodes();

            actionStr = txtAction.Text;
            projectStr = cmbProject.Text;
            contextStr = cmbContext.Text;
            dueDateStr = dtpDueDate.Value.ToShortDateString();
            calStr = dtpCalDate.Value.ToShortDateString();
            impoStr = cmbImportance.Text;
            notesStr = txtNotes.Text;
            status = cmbStatus.Text;

            // An appended code sits past the built codes, so recCode keeps its loaded value;
            // offered choices are rebuilt from the due date as it is now.
            if (cmbRepeat.SelectedIndex < codes.Length)
            {
                recCode = codes[cmbRepeat.SelectedIndex];
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
