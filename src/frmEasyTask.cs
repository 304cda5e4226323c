/*
 * Runs the main task window: a tree of projects, contexts and fixed date and status categories on
 * the left filters a grid of actions, and the grid's current row also feeds the bound preview
 * fields below it. Four typed data sets are kept (actions, projects, contexts and completed
 * actions), each loaded and saved through its own table adapter. Most operations first commit and
 * save pending edits, then write through an adapter, refill the table and rebuild the tree and the
 * project and context lists. Deletions, completions and category changes are also appended as text
 * records to DelComp.txt, which syncNow uploads with a full export, empties, and follows by
 * applying the records the server sends back. Recurrence codes stored in extra1 set the next due
 * date when a recurring action is completed, and they are translated to and from a colon form for
 * sync.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using EasyTask_Manager.Properties;

namespace EasyTask_Manager
{
    public partial class frmEasyTask : Form
    {
        /// <summary>
        /// Each row holds a shown project's id in column 0 and its name in column 1; column 2 is
        /// never written here. refreshTree fills it in tree order and replaces it with a larger
        /// array only when there are more than 150 project rows. tvCats_AfterSelect and
        /// tvCats_DragDrop scan column 1 by node text, so a project nested under another project
        /// still counts as a project even though its tree parent is not the Projects root.
        /// </summary>
        public string[,] catsProjects = new string[150, 3];
        /// <summary>
        /// Filled by refreshTree with each context's id and name in the same column layout as
        /// catsProjects, starting at row 0 on every rebuild; unlike catsProjects it is never
        /// replaced with a larger array.
        /// </summary>
        public string[,] catsContext = new string[150, 3];
        public DateTime masterToday = new DateTime();
        /// <summary>
        /// Key of the tree node last selected, set at the end of tvCats_AfterSelect. The value
        /// "completed" makes editAction, completeAction and the drag start in
        /// dataGridView1_MouseDown refuse to act, because in that case the grid shows the completed
        /// table instead of actions.
        /// </summary>
        private String selectedCategory;

        public frmEasyTask()
        {
            InitializeComponent();
            // Each date picker has exactly one binding, added in InitializeComponent, so index 0
            // is its dueDate or calDate binding. showNoDate then runs on every value pushed from
            // the current row into the picker, before the picker sees it.
            txtPreviewDueDate.DataBindings[0].Format += showNoDate;
            txtPreviewCalDate.DataBindings[0].Format += showNoDate;
        }

        // An action without a date (DateTime.MinValue, as sync stores it, or empty) is before what a
        // date picker takes, and Mono then stops the grid's binding: the picker keeps its date instead.
        private void showNoDate(object sender, ConvertEventArgs e)
        {
            // sender is the Binding whose Format event fired, and its Control is the picker that
            // the value is headed for, so one handler serves both pickers.
            DateTimePicker picker = (DateTimePicker)((Binding)sender).Control;

            // DBNull and any other value that is not a DateTime fail the type test and take the
            // same path as a date earlier than the picker's MinDate.
            if (!(e.Value is DateTime) || (DateTime)e.Value < picker.MinDate)
            {
                e.Value = picker.Value;
            }
        }

        // In a text box, Delete and Ctrl+C delete and copy its text instead of removing and completing the action.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData is compared with the two menu items' ShortcutKeys rather than with fixed
            // keys, so changing a shortcut in the designer moves this exception with it. Returning
            // false skips the menu shortcut and lets the key reach the text box as ordinary input.
            if (Control.FromHandle(msg.HWnd) is TextBoxBase && (keyData == removeActionToolStripMenuItem.ShortcutKeys || keyData == actionCompletedToolStripMenuItem.ShortcutKeys))
            {
                return false;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void frmEasyTask_Load(object sender, EventArgs e)
        {

            // All four tables are filled before the tree and the combo lists are built. The grid
            // is bound to easyTaskDataSet.actions through actionsBindingSource, and
            // CompletedBS.Count feeds the demo limit check in addAction, so both need rows loaded
            // here.
            this.completedTableAdapter.Fill(this.CompletedDataSet.completed);

            this.contextTableAdapter.Fill(this.ContextDataSet.context);

            this.projectsTableAdapter.Fill(this.ProjectsDataSet.projects);

            this.actionsTableAdapter.Fill(this.easyTaskDataSet.actions);


            // refreshTree and loadProjects read projects through GetData, and loadContext fills
            // and rereads contexts itself, so these three calls do not depend on the Fill calls
            // above or on each other's order.
            refreshTree();
            loadProjects();
            loadContext();

        }

        #region Buttons
        /// <summary>
        /// Each toolbar button, its Edit menu item and, where one exists, its grid context-menu
        /// item call the same helper, so changes in behaviour belong in the helpers and not in
        /// these handlers.
        /// </summary>
        private void tbtAddAction_Click(object sender, EventArgs e)
        {
            addAction();
        }

        private void tbtEditAction_Click(object sender, EventArgs e)
        {
            editAction();
        }

        private void tbtRemoveAction_Click(object sender, EventArgs e)
        {
            removeAction();
        }

        private void tbtAddCat_Click(object sender, EventArgs e)
        {
            addCat();
        }

        private void tbtEditCat_Click(object sender, EventArgs e)
        {
            editCat();
        }

        private void tbtDelCat_Click(object sender, EventArgs e)
        {
            removeCat();
        }

        private void tbtPrint_Click(object sender, EventArgs e)
        {
            print();
        }

        private void tbtSync_Click(object sender, EventArgs e)
        {
            syncNow();
        }

        private void tbtCompleted_Click(object sender, EventArgs e)
        {
            completeAction();
        }


        #endregion



        #region TreeControl

        /// <summary>
        /// Applies the filter or data source for the selected node and enables the category edit
        /// and delete commands only for stored projects and contexts.
        /// </summary>
        private void tvCats_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // Commits any edit typed into the bound preview controls, writes it to the database
            // and refills actions before the filter changes, so an edit to the old current row is
            // saved before the current row moves. Fill also reloads rows that other code changed
            // directly through the adapter.
            actionsBindingSource.EndEdit();
            this.actionsTableAdapter.Update(this.easyTaskDataSet);
            this.actionsTableAdapter.Fill(this.easyTaskDataSet.actions);

            // The Completed category points the grid straight at the completed table, so every
            // selection first puts actionsBindingSource back. The category buttons are enabled
            // here and turned off again below for the roots and the fixed categories.
            dataGridView1.DataSource = actionsBindingSource;
            tbtDelCat.Enabled = true;
            tbtEditCat.Enabled = true;
            editCategoryToolStripMenuItem.Enabled = true;
            removeCategoryToolStripMenuItem.Enabled = true;

            // Name is the node key: a row id for projects and contexts, a fixed word such as
            // "today" for the fixed categories, and the text itself for the three roots.
            String catSelected = tvCats.SelectedNode.Name;
            String catText = tvCats.SelectedNode.Text;
            string catName2, catName3;


            // Roots are recognised by key; every other node has a parent node, and the next line
            // reads it.
            if (catSelected != "Projects" && catSelected != "Context" && catSelected != "Categories")
            {

                String parent = tvCats.SelectedNode.Parent.Name;


                // a nested project is treated like a project
                for (int x = 0; x < catsProjects.GetLength(0); x++)
                {
                    // Matching is on node text against column 1, so a child or grandchild project,
                    // whose parent node is another project, still receives the project filter
                    // below.
                    if (catText == catsProjects[x, 1])
                    {
                        parent = "Projects";
                        break;
                    }
                }


                if (parent == "Projects")
                {
                    // Single quotes are doubled as the filter expression syntax requires: a
                    // project named Mom's gives the filter project = 'Mom''s'. An unmatched quote
                    // would otherwise end the literal early.
                    actionsBindingSource.Filter = "project = '" + catText.Replace("'", "''") + "'";

                }
                if (parent == "Context")
                {
                    actionsBindingSource.Filter = "context = '" + catText.Replace("'", "''") + "'";

                }
                



                // Fixed categories are not stored rows, so editing or deleting them is switched
                // off while one is selected.
                if (parent == "Categories")
                {  
                    tbtDelCat.Enabled = false;
                    tbtEditCat.Enabled = false;
                    editCategoryToolStripMenuItem.Enabled = false;
                    removeCategoryToolStripMenuItem.Enabled = false;

                    // The date categories compare calDate with text from ToShortDateString inside
                    // quotes. That text follows the current culture and has no time part, so each
                    // comparison is made against midnight of the day involved.
                    if (catSelected == "older")
                    {
                        DateTime boom1 = System.DateTime.Now;
                        DateTime boom2 = boom1;
                        catName2 = boom2.ToShortDateString();
                        // older keeps calDate values before midnight at the start of today, which
                        // means yesterday and earlier.
                        actionsBindingSource.Filter = "calDate < '" + catName2 + "'";
                    }
                
                
                    else if (catSelected == "future")
                    {
                        DateTime boom1 = System.DateTime.Now;
                        // future keeps calDate values after midnight six days ahead: with today as
                        // day 10, it keeps dates later than the start of day 16.
                        DateTime boom2 = boom1.AddDays(6);

                        catName3 = boom2.ToShortDateString();
                        actionsBindingSource.Filter = "calDate > '" + catName3 + "'";


                    }
                    else if (catSelected == "completed")
                    {
                        // The completed table is shown directly, without actionsBindingSource's
                        // filter, through the grid's fixed columns bound by name.
                        dataGridView1.DataSource = CompletedDataSet.completed;


                    }
                    else if (catSelected == "next")
                    {
                        // Status comes from the preview combo bound to extra3 and is matched
                        // exactly, so only the "Next Action" entry of cmbPreviewStatus appears
                        // here.
                        actionsBindingSource.Filter = "extra3 = 'Next Action'";


                    }
                    else if (catSelected == "inbox")
                    {
                        // Inbox is an ordinary project name, not a separate field: this lists
                        // actions whose project is exactly Inbox.
                        actionsBindingSource.Filter = "project = 'Inbox'";


                    }
                    else if (catSelected == "today")
                    {
                        DateTime boom1 = System.DateTime.Now;

                        catName3 = boom1.ToShortDateString();
                        // today and tomorrow test for equality, so they match only calDate values
                        // stored at exactly midnight of that day.
                        actionsBindingSource.Filter = "calDate = '" + catName3 + "'";

                    }
                    else if (catSelected == "tomorrow")
                    {
                        DateTime boom1 = System.DateTime.Now;
                        DateTime boom2 = boom1.AddDays(1);

                        catName3 = boom2.ToShortDateString();
                        actionsBindingSource.Filter = "calDate = '" + catName3 + "'";

                    }

                    else if (catSelected == "next7")
                    {
                        DateTime boom1 = System.DateTime.Now;
                        // next7 is an open range. With today as day 10, it keeps calDate values
                        // after midnight of day 10 and before midnight of day 18, so
                        // midnight-dated tasks from day 11 through day 17.
                        DateTime boom2 = boom1.AddDays(8);
                        String d2 = boom2.ToShortDateString();

                        DateTime boom3 = System.DateTime.Now;
                        String today = boom3.ToShortDateString();

                        actionsBindingSource.Filter = "calDate < '" + d2 + "' and calDate > '" + today + "'";

                    }

                    else if (catSelected == "someday")
                    {
                        // Like the Next Actions category, Someday matches extra3 exactly against
                        // one of the status combo's entries.
                        actionsBindingSource.Filter = "extra3 = 'Someday'";


                    }
                
                }
            }
            else
            {
                // Selecting a root clears any filter, so the grid lists every action.
                actionsBindingSource.RemoveFilter();
                tbtDelCat.Enabled = false;
                tbtEditCat.Enabled = false;
                editCategoryToolStripMenuItem.Enabled = false;
                removeCategoryToolStripMenuItem.Enabled = false;
            }

            // RowCount is read after the new filter or data source applies, so the label shows how
            // many rows the chosen category lists.
            lblStatus.Text = ("Total Actions:" + dataGridView1.RowCount.ToString());

            // Stored as the node key, so checks elsewhere compare against keys such as
            // "completed", not display text.
            selectedCategory = catSelected;

        }

        /// <summary>
        /// Rebuilds tvCats from scratch with projects first, then contexts, then the fixed
        /// categories. A project row stores either a bare name or "name|parent". Rows with no
        /// parent, or with parent Projects, become top-level nodes, and their children and
        /// grandchildren are found by scanning every row for a matching parent name, so nesting
        /// deeper than three levels is not drawn. Node keys are row ids and node texts are names;
        /// the selection, edit, delete and drop handlers rely on both.
        /// </summary>
        private void refreshTree()
        {


            tvCats.Nodes.Clear();

            // FIRST: Load All Categories of type Projects
            DataTable myDataTable = new DataTable();
            myDataTable = projectsTableAdapter.GetData();

            DataTableReader reader = myDataTable.CreateDataReader();

            // complete and complete2 get identical id and text pairs from this first read. They
            // are scanned for children and grandchildren while the second read below walks the
            // top-level rows.
            string[,] complete = new string[myDataTable.Rows.Count, 3];
            string[,] complete2 = new string[myDataTable.Rows.Count, 3];

            // The array only grows, when the project count passes its length; rows past the ones
            // this call writes keep whatever an earlier rebuild put there.
            if (myDataTable.Rows.Count > catsProjects.GetLength(0))
            {
                catsProjects = new string[myDataTable.Rows.Count, 3];
            }

            int x = 0;

            while (reader.Read())
            {

                complete[x, 0] = reader[0].ToString();
                complete[x, 1] = reader[1].ToString();

                complete2[x, 0] = reader[0].ToString();
                complete2[x, 1] = reader[1].ToString();

                x++;
            }

            myDataTable = new DataTable();
            myDataTable = projectsTableAdapter.GetData();

            reader = myDataTable.CreateDataReader();

            // The image arguments are positions in imageList1, whose order is set in the designer.
            TreeNode myNode = tvCats.Nodes.Add("Projects", "Projects", 10);

            x = 0;


            while (reader.Read())
            {

                string tempRead = reader[1].ToString();

                String[] temp;
                String cat, parent;
                // Splits on the separator that addCat and editCat write: "Work|Projects" gives
                // {"Work","Projects"}, and a bare "Work" gives {"Work"} with an empty parent. A
                // name with two or more '|' gives three or more parts and takes the else branch,
                // using only the first part as its name.
                temp = tempRead.Split('|');

                if (temp.Length == 2)
                {
                    cat = temp[0];
                    parent = temp[1];
                }
                else
                {
                    cat = temp[0];
                    parent = "";
                }

                // Only top-level rows start a branch. A row whose parent is another project is
                // placed while its parent's branch is built, and a row whose parent names no
                // top-level or second-level project is not shown at all.
                if (parent == "Projects" || parent == "")
                {
                    // The key is the row id, which editCat and removeCat turn back into a number
                    // with Convert.ToInt32.
                    myNode.Nodes.Add(reader[0].ToString(), cat, 13);

                    // x marks the next free slot, so catsProjects lists projects in the same order
                    // as the tree.
                    catsProjects[x, 0] = reader[0].ToString();
                    catsProjects[x, 1] = cat;

                    for (int y = 0; y < complete.GetLength(0); y++)
                    {


                        if (complete[y, 1] != null)
                        {

                            tempRead = complete[y, 1];

                            temp = tempRead.Split('|');

                            if (temp.Length == 2)
                            {
                                String parentProject = temp[0];
                                String parentProjectRead = temp[1];

                                // A second-level project is any row whose stored parent equals
                                // this top-level name; IndexOfKey then finds the node just added
                                // for the current row.
                                if (parentProjectRead == cat)
                                {
                                    int idToEdit = myNode.Nodes.IndexOfKey(reader[0].ToString());
                                    TreeNode editNode = myNode.Nodes[idToEdit];

                                    editNode.Nodes.Add(complete[y, 0], parentProject, 13);
                                    // x is incremented before each write, so children and
                                    // grandchildren follow their parent with no gap, and the x++
                                    // after the scan moves to the next free slot for the next
                                    // top-level project.
                                    x++;
                                    catsProjects[x, 0] = complete[y, 0];
                                    catsProjects[x, 1] = parentProject;

                                    for (int z = 0; z < complete2.GetLength(0); z++)
                                    {
                                        if (complete2[z, 1] != null)
                                        {

                                            tempRead = complete2[z, 1];
                                            temp = tempRead.Split('|');

                                            if (temp.Length == 2)
                                            {
                                                String parentProject2 = temp[0];
                                                String parentProjectRead2 = temp[1];

                                                // Grandchildren are matched on the child's name
                                                // alone, so two children with the same name under
                                                // different parents both receive the same
                                                // grandchildren.
                                                if (parentProjectRead2 == parentProject)
                                                {
                                                    int idToEdit2 = editNode.Nodes.IndexOfKey(complete[y, 0].ToString());
                                                    TreeNode editNode2 = editNode.Nodes[idToEdit2];

                                                    editNode2.Nodes.Add(complete2[z, 0], parentProject2, 13);

                                                    x++;
                                                    catsProjects[x, 0] = complete2[z, 0];
                                                    catsProjects[x, 1] = parentProject2;

                                                }
                                            }
                                        }

                                    }


                                }
                            }
                        }




                    }
                    x++;

                }
            }


            // SECOND: Load All Categories of type Context.
            DataTable myDataTable2 = new DataTable();
            myDataTable2 = contextTableAdapter.GetData();

            DataTableReader reader2 = myDataTable2.CreateDataReader();


            x = 0;



            // Context rows have no parent part; each becomes a direct child of the Context root,
            // keyed by its id.
            TreeNode myNode2 = tvCats.Nodes.Add("Context", "Context", 12);

            while (reader2.Read())
            {
                myNode2.Nodes.Add(reader2[0].ToString(), reader2[1].ToString(), 12);

                catsContext[x, 0] = reader2[0].ToString();
                catsContext[x, 1] = reader2[1].ToString();

                x++;
            }




            // THIRD: Load All Categories of type Categories
            TreeNode myNode3 = tvCats.Nodes.Add("Categories", "Categories", 9);

            // These keys are the strings that tvCats_AfterSelect and tvCats_DragDrop test, so
            // renaming a key means changing those comparisons too. Display text can differ from
            // the key, as with "next" shown as "Next Actions".
            myNode3.Nodes.Add("inbox", "Inbox", 8);
            myNode3.Nodes.Add("next", "Next Actions", 14);
            myNode3.Nodes.Add("older", "Older", 16);
            myNode3.Nodes.Add("today", "Today", 18);
            myNode3.Nodes.Add("tomorrow", "Tomorrow", 19);
            myNode3.Nodes.Add("next7", "Next 7 Days", 15);
            myNode3.Nodes.Add("someday", "Someday", 17);
            myNode3.Nodes.Add("completed", "Completed", 11);

            // SelectedImageIndex 7 makes any selected node show that image instead of its own.
            // ExpandAll opens every level, so nested projects are visible without clicking.
            tvCats.HotTracking = true;
            tvCats.SelectedImageIndex = 7;
            tvCats.ExpandAll();

        }

        #endregion



        #region Actions

        /// <summary>
        /// Opens frmAddAction for a new action. On OK with a non-empty description, it adds a row,
        /// saves it and refills actions so that the row carries its database id.
        /// </summary>
        private void addAction()
        {

            // Check to see if we have hit the demo limitation of 15 tasks
            int count = actionsBindingSource.Count;
            int count2 = CompletedBS.Count;

            // The limit applies as soon as either count reaches 15. actionsBindingSource.Count
            // counts the rows under the current filter, while CompletedBS.Count counts every
            // loaded completed row; for example, 10 listed and 15 completed actions still block a
            // new one.
            if (count >= 15 || count2 >= 15)
            {
                MessageBox.Show("Sorry. You have reach the maximun number of 15 Tasks for the demo version. Please buy the full version");
                // frmBuy is shown modally, and the add form is not opened on this path.
                frmBuy buy = new frmBuy();
                buy.ShowDialog();
                buy = null;

            }
            else
            {

                frmAddAction action = new frmAddAction();

                try
                {
                    // Seeds the form's project with the selected node's text, whatever kind of
                    // node it is. With no node selected, the NullReferenceException is swallowed
                    // and the form keeps its own default.
                    action.projectStr = tvCats.SelectedNode.Text;
                }
                catch
                { }

                // Every new action starts as non-recurring; the form may replace recCode, and the
                // value is saved to extra1.
                action.recCode = "None";


                // DialogResult is compared through its name, so "OK" means DialogResult.OK; Cancel
                // and every other result skip saving.
                String result = action.ShowDialog().ToString();


                if (result == "OK")
                {


                    String dueDateStr = action.dueDateStr;
                    String actionStr = action.actionStr;
                    String projectStr = action.projectStr;
                    // Only the project is trimmed, which keeps it equal to the trimmed names that
                    // addCat stores and the filters compare against.
                    projectStr = projectStr.Trim();
                    String contextStr = action.contextStr;
                    String impoStr = action.impoStr;
                    String calStr = action.calStr;
                    String notesStr = action.notesStr;

                    DateTime Today = new DateTime();
                    Today = System.DateTime.Now;


                    DataRow newDataRow = this.easyTaskDataSet.Tables["actions"].NewRow();



                    // An empty description saves nothing, but the form is still closed and the
                    // tree rebuilt below.
                    if (actionStr != "")
                    {


                        // Dates and importance come from the form as text and are converted to the
                        // columns' types when the row stores them.
                        newDataRow["dueDate"] = dueDateStr;
                        newDataRow["description"] = actionStr;

                        newDataRow["project"] = projectStr;

                        if (contextStr == "")
                        {
                            // An empty context is saved as "None", the same default editAction
                            // applies.
                            contextStr = "None";
                        }
                        newDataRow["context"] = contextStr;

                        newDataRow["impor"] = impoStr;
                        newDataRow["calDate"] = calStr;
                        newDataRow["notes"] = notesStr;
                        newDataRow["extra1"] = action.recCode;

                        // dateEntered works as a last-change time: sync compares it with the
                        // server's timestamp for the same task to decide whose fields win.
                        newDataRow["dateEntered"] = Today;

          
                        this.easyTaskDataSet.Tables["actions"].Rows.Add(
                            newDataRow);

                        // Update inserts the added row, and Fill then reloads the table so the new
                        // row has its database-assigned id, which editAction, completeAction and
                        // the drag code look up with FindByid.
                        actionsBindingSource.EndEdit();
                        actionsTableAdapter.Update(this.easyTaskDataSet);
                        actionsTableAdapter.Fill(this.easyTaskDataSet.actions);




                    }
                }
                action.Close();
                action = null;


                // The tree is rebuilt whatever the dialog returned, including on Cancel.
                refreshTree();
            }

        }

        /// <summary>
        /// Deletes the current grid row after confirmation, from whichever table the grid is
        /// showing, and logs a "D" record for the next sync.
        /// </summary>
        private void removeAction()
        {

            if (dataGridView1.RowCount > 0)
            {

                String result = MessageBox.Show("Are you sure you want to delete this Action?", "Delete Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString();
                if (result == "Yes")
                {


                    // With MultiSelect off and full-row selection, CurrentRow is the one selected
                    // row.
                    int row = dataGridView1.CurrentRow.Index;

                    StreamWriter SW;
                    // DelComp.txt is a relative path, so it lives in the current working
                    // directory, and AppendText creates it if it is missing. syncNow sends its
                    // lines verbatim and then empties it.
                    SW = File.AppendText("DelComp.txt");

                    String writeData;

                    // Records are "type<:>description<:>project<:>" taken from grid columns 2 and
                    // 6; the column positions are listed at editAction.
                    writeData = "D<:>" + dataGridView1[2, row].Value.ToString() + "<:>" + dataGridView1[6, row].Value.ToString() + "<:>";

                    SW.WriteLine(writeData);
                    SW.Close();

                    // Deleting through the bound DataRow works for both data sources. In the
                    // Completed view the row belongs to CompletedDataSet.completed and must be
                    // saved by completedTableAdapter; otherwise actionsTableAdapter saves it.
                    DataRow picked = ((DataRowView)dataGridView1.Rows[row].DataBoundItem).Row;
                    picked.Delete();
                    actionsBindingSource.EndEdit();

                    if (picked.Table == CompletedDataSet.completed)
                    {
                        completedTableAdapter.Update(CompletedDataSet.completed);
                    }
                    else
                    {
                        actionsTableAdapter.Update(this.easyTaskDataSet.actions);
                    }

                }

            }

        }

        /// <summary>
        /// Opens frmAddAction prefilled from the current row. On OK it writes every field back to
        /// the action found by its id and saves that one row.
        /// </summary>
        private void editAction()
        {

            // The completed table has no actions row to edit, so that view is refused with the
            // message at the end of the method.
            if (selectedCategory != "completed")
            {



                if (dataGridView1.RowCount > 0)
                {



                    frmAddAction form5 = new frmAddAction();

                    form5.Text = "Edit Action";

                    int row = dataGridView1.CurrentRow.Index;

                    // Column 0 holds the hidden id that finds the row again after the dialog
                    // closes.
                    int id = Convert.ToInt16(dataGridView1[0, row].Value.ToString());

                    // Cells are read by position, not by name: 1 dueDate, 2 description, 4 notes,
                    // 6 project, 7 context, 8 impor, 9 extra1 (the recurrence code), 11 extra3
                    // (the status), and 12 and 13, both bound to calDate. Reordering the grid's
                    // columns in the designer changes what these indexes read here and in
                    // completeAction, removeAction and the selection handler.
                    form5.dueDateStr = dataGridView1[1, row].Value.ToString();
                    form5.actionStr = dataGridView1[2, row].Value.ToString();
                    form5.projectStr = dataGridView1[6, row].Value.ToString();
                    form5.contextStr = dataGridView1[7, row].Value.ToString();
                    form5.impoStr = dataGridView1[8, row].Value.ToString();
                    form5.calStr = dataGridView1[12, row].Value.ToString();
                    form5.notesStr = dataGridView1[4, row].Value.ToString();
                    form5.recCode = dataGridView1[9, row].Value.ToString();
                    form5.status = dataGridView1[11, row].Value.ToString();



                    // The form's fields hold the edited values after it closes, whatever button
                    // closed it; only OK writes them back.
                    String result = form5.ShowDialog().ToString();

                    if (result == "OK")
                    {

                        DateTime Today = new DateTime();
                        Today = System.DateTime.Now;




                        easyTaskDataSet.actionsRow resultRow;


                        // The row is looked up by id in the full table, not in the filtered view,
                        // so it is found even when the edit moves it out of the current filter.
                        resultRow = this.easyTaskDataSet.actions.FindByid(id);






                        resultRow.BeginEdit();


                        // Convert.ToDateTime parses the form's text with the current culture, so
                        // the form must return parseable dates; an empty string raises
                        // FormatException.
                        resultRow.dueDate = Convert.ToDateTime(form5.dueDateStr);
                        // Editing stamps dateEntered with the current time, so the next sync
                        // treats this copy as newer than a server copy stamped earlier.
                        resultRow.dateEntered = Today;
                        resultRow.description = form5.actionStr;

                        resultRow.project = form5.projectStr;

                        if (form5.contextStr == "")
                        {
                            form5.contextStr = "None";
                        }
                        resultRow.context = form5.contextStr;

                        // Importance must parse as a whole number within Int16, such as the 1 to 5
                        // offered in the preview combo.
                        resultRow.impor = Convert.ToInt16(form5.impoStr);
                        resultRow.calDate = Convert.ToDateTime(form5.calStr);
                        resultRow.notes = form5.notesStr;
                        resultRow.extra1 = form5.recCode;
                        resultRow.extra3 = form5.status;

                        resultRow.EndEdit();

                        // Update with a single row writes only that row rather than the whole
                        // table.
                        actionsTableAdapter.Update(resultRow);






                    }


                    form5.Close();
                    form5 = null;


                    refreshTree();

                }
            }



            if (selectedCategory == "completed")
            {
                MessageBox.Show("Sorry. You can not edit tasks that have been completed");
            }

        }

        /// <summary>
        /// For a non-recurring action, copies it to the completed table, logs a "C" record and
        /// deletes it. For a recurring one, it moves both dates to the next occurrence and keeps
        /// the action.
        /// </summary>
        private void completeAction()
        {

            // This condition wraps both branches, so nothing happens in the completed view or on
            // an empty grid.
            if (dataGridView1.RowCount > 0 && selectedCategory != "completed")
            {
            

            int row = dataGridView1.CurrentRow.Index;
            int id = Convert.ToInt16(dataGridView1[0, row].Value.ToString());


            //See if this Action is Reccuring. If not just finish it. If Recurring calculate the 
            //next Due Date, update the Action, and leave it for the next Due Date.

            if (dataGridView1[9, row].Value.ToString() == "" || dataGridView1[9, row].Value.ToString() == "None")
            {



                // The copy is created in easyTaskDataSet's own completed table and saved through
                // completedTableAdapter.Update(easyTaskDataSet). Only the Fill further down brings
                // it into CompletedDataSet, which the Completed view and the demo limit read.
                DataRow newDataRow = this.easyTaskDataSet.Tables["completed"].NewRow();



                // Values are copied as cell text and converted back to the column types by the
                // row.
                newDataRow["dueDate"] = dataGridView1[1, row].Value.ToString();
                newDataRow["description"] = dataGridView1[2, row].Value.ToString();

                newDataRow["project"] = dataGridView1[6, row].Value.ToString();
                newDataRow["context"] = dataGridView1[7, row].Value.ToString();

                newDataRow["impor"] = dataGridView1[8, row].Value.ToString();

                newDataRow["calDate"] = dataGridView1[12, row].Value.ToString();

                // Every completed row gets a calDate: an empty one is replaced with today's date.
                if (dataGridView1[12, row].Value.ToString() == "")
                {
                    newDataRow["calDate"] = System.DateTime.Today.ToString();
                }

                // completed holds the day of completion without a time part, since DateTime.Today
                // is midnight.
                newDataRow["completed"] = System.DateTime.Today.ToString();


                this.easyTaskDataSet.Tables["completed"].Rows.Add(
                    newDataRow);

                CompletedBS.EndEdit();
                completedTableAdapter.Update(this.easyTaskDataSet);



                StreamWriter SW;
                SW = File.AppendText("DelComp.txt");
                String writeData;

                // Same record layout as removeAction, with type C.
                writeData = "C<:>" + dataGridView1[2, row].Value.ToString() + "<:>" + dataGridView1[6, row].Value.ToString() + "<:>";

                    SW.WriteLine(writeData);


                SW.Close();


                    ((DataRowView)dataGridView1.Rows[row].DataBoundItem).Delete();
                    actionsBindingSource.EndEdit();

                    // The action is deleted only after its completed copy has been saved, so an
                    // exception from that save leaves the action in place.
                    actionsTableAdapter.Update(this.easyTaskDataSet.actions);

                    // Refilling CompletedDataSet makes the new row count toward CompletedBS and
                    // appear in the Completed view.
                    completedTableAdapter.Fill(CompletedDataSet.completed);
                return;
            }

            String dueDateNew;

            // Column 9 holds the recurrence code and column 1 the current due date as text;
            // getNextDueDate returns the new date as text in the current culture.
            dueDateNew = getNextDueDate(dataGridView1[9, row].Value.ToString(), dataGridView1[1, row].Value.ToString());




            easyTaskDataSet.actionsRow resultRow2;

            resultRow2 = this.easyTaskDataSet.actions.FindByid(id);

            resultRow2.BeginEdit();
            // Both dates move to the next occurrence, while dateEntered is left unchanged.
            resultRow2.dueDate = Convert.ToDateTime(dueDateNew);
            resultRow2.calDate = Convert.ToDateTime(dueDateNew);
            resultRow2.EndEdit();

            
            actionsTableAdapter.Update(resultRow2);




        }

        }
        #endregion

        #region Categories

        /// <summary>
        /// Adds a context or project entered in frmAddCat, then reloads the tree and both preview
        /// combo lists.
        /// </summary>
        private void addCat()
        {

            frmAddCat category = new frmAddCat();

            try
            {
                // The selected node's text becomes the default parent: "Context" for a context,
                // otherwise the Projects root or a project that the new one goes under. With
                // nothing selected, the exception is swallowed.
                category.catType = tvCats.SelectedNode.Text;
            }
            catch
            { }


            String result = category.ShowDialog().ToString();


            if (result == "OK")
            {


                String catName = category.catName;
                catName = catName.Replace("|", "-"); // make sure there are no "|" and replace
                catName = catName.Replace("'", ""); // make sure there are no "'" and replace

                // catType comes back from the dialog; "Context" selects the context table, and any
                // other value becomes the parent part of a project row.
                String catParent = category.catType;


                category.Close();
                category = null;



                if (catParent == "Context")
                {
                    DataRow newDataRow = ContextDataSet.Tables["context"].NewRow();

                    newDataRow["context"] = catName;


                    ContextDataSet.Tables["context"].Rows.Add(
                        newDataRow);

                    ContextBS.EndEdit();
                    contextTableAdapter.Update(ContextDataSet);

                    contextTableAdapter.Fill(this.ContextDataSet.context);

                    
                }
                else
                {
                    DataRow newDataRow = ProjectsDataSet.Tables["projects"].NewRow();

                    // Stored as "name|parent" with both parts trimmed: with Projects selected, a
                    // new project Work is stored as "Work|Projects", and under a project Home it
                    // is stored as "Work|Home". refreshTree reads only this form and a bare name.
                    newDataRow["project"] = (catName.Trim() + "|" + catParent.Trim());


                    ProjectsDataSet.Tables["projects"].Rows.Add(
                        newDataRow);

                    ProjectsBS.EndEdit();
                    // Update inserts the row, and Fill reloads ProjectsDataSet so that editCat's
                    // FindByid sees the row with its database id.
                    projectsTableAdapter.Update(ProjectsDataSet);

                    projectsTableAdapter.Fill(this.ProjectsDataSet.projects);
                }



                refreshTree();
                loadProjects();
                loadContext();
            }
            

        }

        /// <summary>
        /// Deletes the selected project or context row after confirmation and logs an "I" record
        /// with its name and parent text.
        /// </summary>
        private void removeCat()
        {


            String result = MessageBox.Show("Are you sure you want to delete this Category?", "Delete Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString();

            if (result == "Yes")
            {


                String prOrCon = "";
                String catName = "";
                try
                {
                    // Roots have no parent, so the NullReferenceException is caught and prOrCon
                    // stays empty, and neither delete branch runs.
                    prOrCon = tvCats.SelectedNode.Parent.Text;
                }
                catch
                { }


                Int32 id;
                StreamWriter SW;
                // Any parent other than Context, Categories or none means a project: either the
                // Projects root or, for a nested project, another project.
                if (prOrCon != "Context" && prOrCon != "Categories" && prOrCon != "")
                {

                    catName = tvCats.SelectedNode.Text;

                    id = Convert.ToInt32(tvCats.SelectedNode.Name);

                    String catName1 = catName + "|" + prOrCon;

                    // A project row may be stored as a bare name or as "name|parent", so both
                    // forms are passed with the node's id, and the one that matches the stored row
                    // applies.
                    projectsTableAdapter.Delete(id, catName);
                    projectsTableAdapter.Delete(id, catName1); 

                }

                if (prOrCon == "Context")
                {
                    catName = tvCats.SelectedNode.Text;

                    id = Convert.ToInt32(tvCats.SelectedNode.Name);
                    prOrCon = tvCats.SelectedNode.Parent.Text;

                    contextTableAdapter.Delete(id, catName);


                }

                SW = File.AppendText("DelComp.txt");
                String writeData;

                writeData = "I<:>" + catName + "<:>" + prOrCon + "<:>";

                        SW.WriteLine(writeData);

                    SW.Close();


                    refreshTree();

            }

        }

        /// <summary>
        /// Renames the selected project or context in its own table, passes the old and new names
        /// to the actions adapter's rename queries, and logs an "X" record.
        /// </summary>
        private void editCat()
        {

            String catName = tvCats.SelectedNode.Text;

            if (catName == "Projects" || catName == "Context" || catName == "Categories")
            {

                MessageBox.Show("You can't edit theis category. Please select a subcategory in " + catName);
                return;
            }

            frmAddCat form3 = new frmAddCat();

            form3.Text = "Edit Category";

            // Callers reach this only with a stored project or context selected:
            // tvCats_AfterSelect disables the edit button and menu item for the fixed categories,
            // whose keys are not numbers.
            Int32 id = Convert.ToInt32(tvCats.SelectedNode.Name);

            String prParent = tvCats.SelectedNode.Parent.Text;



            form3.catName = catName;
            form3.catType = "Edit";

            String result = form3.ShowDialog().ToString();

            String catResult = form3.catName;
            // Unlike addCat, quotes are kept here; only '|' is replaced, because it separates name
            // and parent in stored project rows.
            catResult = catResult.Replace("|", "-"); // make sure there are no "|" and replace with "-"
            String catType = form3.catType;


            form3.Close();
            form3 = null;


            if (result == "OK")
            {




                // CHECK RELATIONAL DB
                if (prParent != "Context" && prParent != "Categories")
                {

                    // Anything not under Context or Categories is a project. Its stored value is
                    // rewritten as "newName|parent" using the tree parent's text, so a row that
                    // held a bare name takes the separator form.
                    easyTaskDataSet.projectsRow resultRow;


                    resultRow = this.ProjectsDataSet.projects.FindByid(id);




                    resultRow.BeginEdit();


                    String catName3;
                    // Prepare the String
                    catName3 = catResult + "|" + prParent;

                    resultRow.project = catName3;


                    resultRow.EndEdit();

                    projectsTableAdapter.Update(resultRow);

                    // The query takes the new name first and the old name, from the tree, second.
                    actionsTableAdapter.UpdateProjects(catResult, catName);

                    int iy;
                    iy = tvCats.SelectedNode.Nodes.Count;
                    // Only direct children are rewritten: a child stored as "Garden|Home" becomes
                    // "Garden|House" when Home is renamed House. Grandchildren keep pointing at
                    // the child's name, which does not change.
                    for (int z = 0; z < iy; z++)
                    {


                        TreeNodeCollection myNodes = tvCats.SelectedNode.Nodes;


                        String catName1 = myNodes[z].Text + "|" + catName;
                        String catName2 = myNodes[z].Text + "|" + catResult;

                        projectsTableAdapter.UpdateProject(catName2, catName1);
                       
                    }

                    // Refilled so the grid shows whatever the rename queries changed in the
                    // database.
                    actionsTableAdapter.Fill(easyTaskDataSet.actions);

                }

                // A context has no parent part, so only its own name changes, and the actions
                // adapter's context query receives the new and old names.
                if (prParent == "Context")
                {
                    easyTaskDataSet.contextRow resultRow;


                    resultRow = this.ContextDataSet.context.FindByid(id);





                    resultRow.BeginEdit();


                    resultRow.context = catResult;


                    resultRow.EndEdit();

                    contextTableAdapter.Update(resultRow);

                    actionsTableAdapter.UpdateContext(catResult, catName);

                    actionsTableAdapter.Fill(easyTaskDataSet.actions);

                }




                StreamWriter SW;
                SW = File.AppendText("DelComp.txt");
                String writeData;

                // X records carry four fields in order: new name, parent, old name, parent.
                writeData = "X<:>" + catResult + "<:>" + prParent + "<:>" + catName + "<:>" + prParent + "<:>";

                    SW.WriteLine(writeData);


                SW.Close();


                refreshTree();
                loadProjects();
                loadContext();
            }

        }

           
        #endregion



        #region Sync

        /// <summary>
        /// When sync is enabled, exports every action, project and context plus the records logged
        /// in DelComp.txt, posts them to two server endpoints, applies the second endpoint's reply
        /// line by line, then empties the log. Whether or not sync is enabled, it ends by saving
        /// actions and reloading all four tables, the tree and both combo lists.
        /// </summary>
        private void syncNow()
        {

            String onlineSync = Settings.Default.syncEnabled.ToString();

            // Sync runs only when the setting's text is exactly "Checked".
            if (onlineSync == "Checked")
            {

                // onlineSyncData.txt is overwritten on each run with a copy of every line put into
                // the upload.
                StreamWriter SWOutput = new StreamWriter("onlineSyncData.txt");



                StreamReader SW;

                HttpWebResponse response;
                HttpWebResponse response2;

                StreamReader SR;

                String impE = Settings.Default.syncID.ToString();
                String impP = Settings.Default.syncPWD.ToString();

                try
                {
                    // If DelComp.txt cannot be opened, it is created empty and reopened, so a sync
                    // with nothing logged still goes ahead.
                    SW = System.IO.File.OpenText("DelComp.txt");
                }
                catch
                {
                    StreamWriter SW1 = new StreamWriter("DelComp.txt");
                    SW1.Close();
                    SW = System.IO.File.OpenText("DelComp.txt");
                }

                String tempExp = "";
                String tempExp2 = "";

                DateTime DueDateT = new DateTime();
                DateTime DateTodoT = new DateTime();
                DateTime CreatedT = new DateTime();



                String DueDateStr1 = "";
                String DateTodoStr1 = "";
                String CreatedStr1 = "";



                // EXPORT FIRST
                DataTable dt = new DataTable();
                // Reads actions from the database through GetData, so rows changed in
                // easyTaskDataSet but not yet saved are not part of the export.
                dt = actionsTableAdapter.GetData();
                DataTableReader reader1 = dt.CreateDataReader();


                while (reader1.Read())
                {

                    if (reader1[2].ToString() == "from ical")
                    {
                        Console.WriteLine("here");
                    }
                    if (reader1[1] != null || reader1[1] != "")
                    {
                        var xxx = reader1[1].ToString();

                        // A due value equal to "12/30/1899 12:00:00 AM", an empty value, or
                        // DateTime.MinValue's text goes out as the zero marker "0000-00-00
                        // 00:00:00"; any other value is reformatted as yyyy-MM-dd HH:mm:ss.
                        if (xxx == "12/30/1899 12:00:00 AM" || xxx == "")
                        {
                            xxx = System.DateTime.MinValue.ToString();
                        }
                        if (xxx == System.DateTime.MinValue.ToString())
                        {

                            DueDateStr1 = "0000-00-00 00:00:00";

                        }
                        else
                        {

                            // The value is reparsed from its text with the current culture before
                            // formatting, and the fixed format string then makes the sent text
                            // independent of culture.
                            DueDateT = Convert.ToDateTime(reader1[1].ToString());
                            DueDateStr1 = DueDateT.ToString("yyyy-MM-dd HH:mm:ss");


                        }
                    }
                    if (reader1[12] != null || reader1[12] != "")
                    {
                        var xxx = reader1[12].ToString();

                        if (xxx == "12/30/1899 12:00:00 AM" || xxx == "")
                        {
                            xxx = System.DateTime.MinValue.ToString();
                        }
                        if (xxx == System.DateTime.MinValue.ToString())
                        {

                            DateTodoStr1 = "0000-00-00 00:00:00";

                        }
                        else
                        {

                            DateTodoT = Convert.ToDateTime(reader1[12].ToString());
                            DateTodoStr1 = DateTodoT.ToString("yyyy-MM-dd HH:mm:ss");

                        }
                    }

                    // dateEntered is formatted only when present, and its MinValue text gives the
                    // zero marker like the other dates.
                    if (reader1[3] != null && reader1[3].ToString() != "")
                    {

                        var xxx = reader1[3].ToString();

                        if (xxx == System.DateTime.MinValue.ToString())
                        {

                            CreatedStr1 = "0000-00-00 00:00:00";

                        }
                        else
                        {

                            CreatedT = Convert.ToDateTime(reader1[3].ToString());
                            CreatedStr1 = CreatedT.ToString("yyyy-MM-dd HH:mm:ss");

                        }


                    }


                    // The recurrence code in column 9 is sent in the colon form that
                    // translateRecCodeToMac produces.
                    String recCode = translateRecCodeToMac(reader1[9].ToString());

                        // Task lines are
                        // "N<:>description<:>project<:>context<:>importance<:>due<:>column 12
                        // date<:>created<:>notes<:>recurrence<:>".
                        tempExp = "N<:>" + reader1[2].ToString() + "<:>" + reader1[6].ToString() + "<:>" + reader1[7].ToString() + "<:>" + reader1[8].ToString() + "<:>"
                        + DueDateStr1 + "<:>" + DateTodoStr1 + "<:>" + CreatedStr1 + "<:>" + reader1[4].ToString() + "<:>"
                        + recCode + "<:>";

                        
                        SWOutput.WriteLine(tempExp);
                        // tempExp2 collects the same lines joined by '\n' and becomes the data
                        // field posted below.
                        tempExp2 = tempExp2 + tempExp + '\n';

                }


                


                DataTable dt2 = new DataTable();
                dt2 = projectsTableAdapter.GetData();
                DataTableReader reader2 = dt2.CreateDataReader();
                
                while (reader2.Read())
                {
                    if (reader2[1] != null || reader2[1] != "")
                    {

                        String xx = reader2[1].ToString();
                        String[] command;

                        command = xx.Split('|');

                        // A "name|parent" row is sent as name and parent, and a bare name is sent
                        // with parent Projects, so both stored forms reach the server as the same
                        // "O" layout.
                        if (command.Length > 1)
                        {

                            tempExp = "O<:>" + command[0] + "<:>" + command[1] + "<:>";
                        }
                        else
                        {
                            tempExp = "O<:>" + reader2[1].ToString() + "<:>" + "Projects" + "<:>";
                        }


                        SWOutput.WriteLine(tempExp);
                        tempExp2 = tempExp2 + tempExp + '\n';

                    }

                }


                DataTable dt3 = new DataTable();
                dt3 = contextTableAdapter.GetData();
                DataTableReader reader3 = dt3.CreateDataReader();
                
                while (reader3.Read())
                {
                    if (reader3[1] != null || reader3[1] != "")
                    {
                 
                        // Contexts go out as O records with parent Context, in the same
                        // three-field layout as projects.
                        tempExp = "O<:>" + reader3[1].ToString() + "<:>" + "Context" + "<:>";

                        SWOutput.WriteLine(tempExp);
                        tempExp2 = tempExp2 + tempExp + '\n';

                    }

                }

                String Text;


                while ((Text = SW.ReadLine()) != null)
                {
                        SWOutput.WriteLine(Text);
                        tempExp2 = tempExp2 + Text + '\n';
                }

                SW.Close();
                SWOutput.Close();



                // Fields are URL-encoded first, so the body holds only ASCII characters and the
                // ASCII byte conversion below loses nothing.
                var data = String.Format("email={0}&password={1}&data={2}", WebUtility.UrlEncode(impE), WebUtility.UrlEncode(impP), WebUtility.UrlEncode(tempExp2));


                var importfileurl = "http://sync.taskvendor.example/etmonline/importFileWindowsV2.php";


                WebRequest request = WebRequest.Create(importfileurl);
                request.ContentType = "application/x-www-form-urlencoded";
                request.Method = "POST";

                Byte[] bytes = System.Text.Encoding.ASCII.GetBytes(data);

                System.IO.Stream stream = null;
                // A WebException while connecting or sending is swallowed, and the method goes on
                // to the next request.
                try
                {
                    request.ContentLength = bytes.Length;
                    stream = request.GetRequestStream();
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (WebException)
                {
                }

                finally
                {
                    if (stream != null)
                        stream.Close();
                }


                try
                {

                    // The first endpoint's reply is opened and closed without being read, and a
                    // WebException from it is ignored as well.
                    response = (HttpWebResponse)request.GetResponse();
                    if (response == null)
                    {
                        Console.WriteLine("null");
                    }

                    SR = new StreamReader(response.GetResponseStream());


                    SR.Close();
                }
                catch (WebException)
                {
                }


                var data2 = String.Format("email={0}&password={1}&data={2}", WebUtility.UrlEncode(impE), WebUtility.UrlEncode(impP), WebUtility.UrlEncode(tempExp2));


                // The second endpoint receives the identical payload, and only its reply is
                // applied locally.
                var importfileurl2 = "http://sync.taskvendor.example/etmonline/importFile2BADV2.php";

                WebRequest request2 = WebRequest.Create(importfileurl2);

                request2.ContentType = "application/x-www-form-urlencoded";
                request2.Method = "POST";

                Byte[] bytes2 = System.Text.Encoding.ASCII.GetBytes(data2);

                System.IO.Stream stream2 = null;
                try
                {
                    request2.ContentLength = bytes2.Length;
                    stream2 = request2.GetRequestStream();
                    stream2.Write(bytes2, 0, bytes2.Length);
                }
                catch (WebException)
                {
                }

                finally
                {
                    if (stream2 != null)
                        stream2.Close();
                }


                try
                {

                    response2 = (HttpWebResponse)request2.GetResponse();
                    
                    if (response2 == null)
                    {
                        Console.WriteLine("null");
                    }

                    StreamReader SR2 = new StreamReader(response2.GetResponseStream());


                    String  readData, readData2, test2;
                    // Reply lines use '~' between fields. Field 0 picks the record type: T adds or
                    // updates a task, D deletes one, C completes one, and Z adds a category.
                    char[] delimiter = new char[] { '~' };
                    String[] words;


                    readData = SR2.ReadLine();
                    DataTable dt8 = new DataTable();
                    dt8 = this.easyTaskDataSet.actions;
                    // Sorted on description so that Find can look a task up by its description;
                    // when descriptions are duplicated, Find returns only one of the matching
                    // rows.
                    DataView dv = new DataView(dt8);
                    dv.Sort = "description";

                    bool firstTimeThrough = true;


                    // firstTimeThrough keeps the line read before the loop from being skipped;
                    // every later pass reads a new line, and a null line ends the loop.
                    while (readData != null)
                    {
                        if (firstTimeThrough == false)
                        readData = SR2.ReadLine();

                        firstTimeThrough = false;

                        if (readData != null)
                        {

                            words = readData.Split(delimiter);
                            // Lines without at least two fields are ignored.
                            if (words.Length > 1)
                            {
                                String l = words[0];
                                


                                if (words[0] == "T")
                                {

                                    readData2 = words[1];
                                   

                                    // An existing task with this description is updated only when
                                    // the server's field 7 timestamp is later than the local
                                    // dateEntered. A missing dateEntered is replaced with a fixed
                                    // early date, so the server copy then wins.
                                    int rowlookup = dv.Find(readData2);
                                    if (rowlookup > -1)
                                    {
                                        String time1;
                                        time1 = words[7];

                                        DateTime timeExist;
                                        DateTime timeExist3;


                                        timeExist = Convert.ToDateTime(time1);


                                        if (dv[rowlookup]["dateEntered"] != DBNull.Value)
                                        {
                                            timeExist3 = Convert.ToDateTime(dv[rowlookup]["dateEntered"]);
                                        }
                                        else
                                        {
                                            timeExist3 = Convert.ToDateTime("01/01/1979");
                                        }


                                        if (timeExist.CompareTo(timeExist3) > 0)
                                        {

                                            String xxx = words[5];

                                            // Empty due or calendar date fields are filled with
                                            // the current time before being stored.
                                            if (xxx == "" || xxx.Length == 0)
                                            {
                                                xxx = System.DateTime.Now.ToString();
                                            }

                                            String xxx2 = words[6];

                                            if (xxx2 == "" || xxx2.Length == 0)
                                            {
                                                xxx2 = System.DateTime.Now.ToString();
                                            }


                                            String sweat;
                                            String calDate;

                                            String projectStr = words[2];

                                            sweat = words[8];
                                            // Empty notes become a single space.
                                            if (sweat == "" || sweat == null)
                                            {
                                                sweat = " ";
                                            }

                                            String contextStr = words[3];

                                            int impor = Convert.ToInt32(words[4]);

                                            calDate = words[6];

                                            String extra1 = words[9];

                                            extra1 = translateRecCodeToWin(extra1);

                                            dv[rowlookup].BeginEdit();


                                            dv[rowlookup]["project"] = projectStr;
                                            // The zero marker becomes DateTime.MinValue, which
                                            // showNoDate and dataGridView1_SelectionChanged treat
                                            // as having no date; other values are stored as text
                                            // and converted by the row.
                                            if (xxx == "0000-00-00 00:00:00")
                                            {
                                                dv[rowlookup]["dueDate"] = DateTime.MinValue;
                                            }
                                            else
                                            {
                                                dv[rowlookup]["dueDate"] = xxx;
                                            }

                                            if (xxx2 == "0000-00-00 00:00:00")
                                            {
                                                dv[rowlookup]["calDate"] = DateTime.MinValue;
                                            }
                                            else
                                            {
                                                dv[rowlookup]["calDate"] = xxx2;
                                            }

                                            dv[rowlookup]["notes"] = sweat;
                                            dv[rowlookup]["context"] = contextStr;
                                            dv[rowlookup]["impor"] = impor;

                                            dv[rowlookup]["extra1"] = extra1;


                                            // description and dateEntered are not touched, so the
                                            // row keeps its local timestamp after taking the
                                            // server's fields.
                                            dv[rowlookup].EndEdit();
                                        }
                                    }
                                    else
                                    {
                                        // A new task is added only when the line has more than ten
                                        // fields and a non-empty description; an empty recurrence
                                        // code becomes None.
                                        if (words.Length > 10)
                                        {

                                        String xxx = words[5];

                                        if (xxx == "" || xxx.Length == 0)
                                        {
                                            xxx = System.DateTime.Now.ToString();
                                        }

                                        String xxx2 = words[6];

                                        if (xxx2 == "" || xxx2.Length == 0)
                                        {
                                            xxx2 = System.DateTime.Now.ToString();
                                        }

                                        String sweat;
                                        String calDate;

                                        String descriptionStr = words[1];
                                         sweat = words[8];

                                         if (sweat == "" || sweat == null)
                                         {
                                             sweat = " ";
                                         }

                                        String projectStr = words[2];
                                        String contextStr = words[3];
                                        String extra1 = words[9];

                                        extra1 = translateRecCodeToWin(extra1);

                                        if (extra1.Length == 0)
                                        {
                                            extra1 = "None";
                                        }

                                        int impor = Convert.ToInt32(words[4]);


                                        calDate = xxx2;

                                        DataRow newDataRow = this.easyTaskDataSet.Tables["actions"].NewRow();



                                        // Here the zero marker becomes MinValue's text, which the
                                        // row converts back to MinValue when storing it.
                                        if (descriptionStr != "")
                                        {

                                            if ( xxx == "0000-00-00 00:00:00" || xxx == null)
                                            { 
                                                xxx = DateTime.MinValue.ToString();
                                            }
                                        
                                            newDataRow["dueDate"] = xxx;
                                            newDataRow["description"] = descriptionStr;

                                            newDataRow["project"] = projectStr;

                                            newDataRow["context"] = contextStr;

                                            newDataRow["impor"] = impor;

                                            if (xxx2 == "0000-00-00 00:00:00" || xxx2 == null)
                                            { 
                                                xxx2 = DateTime.MinValue.ToString();
                                            }

                                            newDataRow["calDate"] = xxx2;
                                            newDataRow["notes"] = sweat;

                                            newDataRow["extra1"] = extra1;



                                        // Each new task is saved at once. No dateEntered is set,
                                        // so on a later sync a newer server copy of this task
                                        // replaces its fields.
                                        this.easyTaskDataSet.Tables["actions"].Rows.Add(
                                            newDataRow);

                                        actionsBindingSource.EndEdit();
                                        actionsTableAdapter.Update(this.easyTaskDataSet);

                                            }
                                        }
                                    }
                                }

                                // Deletes the local action found by description and saves it at
                                // once; descriptions with no local match are ignored.
                                if (words[0] == "D")
                                {

                                    readData2 = words[1];

                                    int rowlookup = dv.Find(readData2);

                                    if (rowlookup > -1)
                                    {

                                        dv[rowlookup].Delete();
                                        actionsBindingSource.EndEdit();
                                        actionsTableAdapter.Update(this.easyTaskDataSet.actions);

                                    }
                                }
                                // Copies the matching action into the completed table, saves and
                                // reloads completed, then deletes and saves the action: the same
                                // order completeAction uses.
                                if (words[0] == "C")
                                {

                                    readData2 = words[1];

                                    int rowlookup = dv.Find(readData2);

                                    if (rowlookup > -1)
                                    {

                                        DataRow newDataRow = this.easyTaskDataSet.Tables["completed"].NewRow();


                                        newDataRow["dueDate"] = dv[rowlookup]["dueDate"];
                                        newDataRow["description"] = dv[rowlookup]["description"];

                                        newDataRow["project"] = dv[rowlookup]["project"];
                                        newDataRow["context"] = dv[rowlookup]["context"];

                                        newDataRow["impor"] = dv[rowlookup]["impor"];

                                        newDataRow["calDate"] = dv[rowlookup]["calDate"];
                                        newDataRow["completed"] = System.DateTime.Today.ToString();



                                        this.easyTaskDataSet.Tables["completed"].Rows.Add(
                                            newDataRow);

                                        CompletedBS.EndEdit();
                                        completedTableAdapter.Update(this.easyTaskDataSet);
                                        completedTableAdapter.Fill(CompletedDataSet.completed);


                                        dv[rowlookup].Delete();
                                        actionsBindingSource.EndEdit();
                                        actionsTableAdapter.Update(this.easyTaskDataSet.actions);

                                    }
                                }
                                
                                // For category records, field 1 is the parent (Projects, Context
                                // or a project name) and field 2 is the name. Single quotes in the
                                // name become backticks before it is placed inside a Select
                                // expression.
                                if (words[0] == "Z")
                                {
                                    DataRow[] named;

                                    DataRow newDataRow;

                                    if (words[1] == "Projects")
                                    {
                                        readData2 = words[2].Replace("'", "`");
                                        test2 = "project = '" + readData2.Trim() + "|" + words[1].Trim() + "'";



                                        named = ProjectsDataSet.projects.Select(test2);

                                        test2 = "project = '" + readData2.Trim()  + "'";
                                        DataRow[] named2 = ProjectsDataSet.projects.Select(test2);

                                        // A top-level project is added only if neither a
                                        // "name|Projects" row nor a bare "name" row exists yet.
                                        if (named.Length < 1 && named2.Length < 1)
                                        {
                                            newDataRow = ProjectsDataSet.Tables["projects"].NewRow();

                                            newDataRow["project"] = (readData2.Trim() + "|" + words[1].Trim());


                                            ProjectsDataSet.Tables["projects"].Rows.Add(
                                                newDataRow);

                                            ProjectsBS.EndEdit();
                                            projectsTableAdapter.Update(ProjectsDataSet);

                                            projectsTableAdapter.Fill(this.ProjectsDataSet.projects);

                                        }
                                    }
                                    else if (words[1] == "Context")
                                    {
                                        readData2 = words[2].Replace("'", "`");
                                        test2 = "context like '" + readData2 + "'";



                                        // A context is added only when no existing context name
                                        // matches.
                                        named = ContextDataSet.context.Select(test2);

                                        if (named.Length < 1)
                                        {
                                            newDataRow = ContextDataSet.Tables["context"].NewRow();

                                            newDataRow["context"] = readData2.Trim();

                                            ContextDataSet.Tables["context"].Rows.Add(
                                                newDataRow);

                                            ContextBS.EndEdit();
                                            contextTableAdapter.Update(ContextDataSet);

                                            contextTableAdapter.Fill(this.ContextDataSet.context);

                                        }
                                    }

                                    else 
                                    {
                                        readData2 = words[2].Replace("'", "`");
                                        test2 = "project = '" + readData2.Trim() + "|" + words[1].Trim() + "'";



                                        named = ProjectsDataSet.projects.Select(test2);

                                        // A nested project is added as "name|parent" only when
                                        // that exact stored value is absent.
                                        if (named.Length < 1)
                                        {
                                            newDataRow = ProjectsDataSet.Tables["projects"].NewRow();

                                            newDataRow["project"] = (readData2.Trim() + "|" + words[1].Trim());


                                            ProjectsDataSet.Tables["projects"].Rows.Add(
                                                newDataRow);

                                            ProjectsBS.EndEdit();
                                            projectsTableAdapter.Update(ProjectsDataSet);

                                            projectsTableAdapter.Fill(this.ProjectsDataSet.projects);

                                        }
                                    }

                                }

                            }
                        }

                    }


                    StreamWriter SW2;
                    // Opening DelComp.txt for writing truncates it, so each logged record is sent
                    // once. This point is reached only after the second reply has been applied; a
                    // WebException from that request skips it and leaves the log for the next
                    // sync.
                    SW2 = new StreamWriter("DelComp.txt");
                    SWOutput.Close();



                    SW.Close();
                    reader1.Close();
                    reader2.Close();
                    reader3.Close();
                    SW2.Close();
                    stream.Close();
                    stream.Dispose();
                    stream2.Close();
                    stream2.Dispose();
                    request.Abort();
                    request2.Abort();

                    
                    SR2.Close();

                }
                catch (WebException ex)
                {
                    MessageBox.Show("Sync failed: " + ex.Message);
                }


            }


            // Runs whether or not sync was enabled: saves pending action changes, marks the data
            // set unchanged, then reloads all four tables so that ids and server changes appear.
            actionsTableAdapter.Update(this.easyTaskDataSet.actions);
            this.easyTaskDataSet.AcceptChanges();

            int xydki = this.easyTaskDataSet.actions.Count;

            actionsTableAdapter.Fill(this.easyTaskDataSet.actions);

            contextTableAdapter.Fill(this.ContextDataSet.context);

            projectsTableAdapter.Fill(this.ProjectsDataSet.projects);

            completedTableAdapter.Fill(this.CompletedDataSet.completed);

            int xydki2 = this.easyTaskDataSet.actions.Count;

            refreshTree();
            loadProjects();
            loadContext();



        }

     

        #endregion




        #region Drag/Drop
        //==================
        // START DRAG / DROP
        private void tvCats_DragDrop(object sender, DragEventArgs e)
        {

            // The dragged data is the action id as text, supplied by dataGridView1_MouseDown.
            if (e.Data.GetDataPresent(typeof(System.String)))
            {

                DateTime Today = new DateTime();
                Today = System.DateTime.Now;



                Point screenPoint = new Point();

                screenPoint.X = e.X;
                screenPoint.Y = e.Y;

                // Drop coordinates arrive in screen space, and PointToClient converts them before
                // the hit test.
                screenPoint = tvCats.PointToClient(screenPoint);



                TreeNode targetNode;

                targetNode = tvCats.GetNodeAt(screenPoint);

                // A drop on empty space or on a root node does nothing.
                if (targetNode == null || targetNode.Parent == null)
                {
                    return;
                }

                String target = targetNode.Parent.Text;

                if (target == "Categories" && (targetNode.Name == "today" || targetNode.Name == "tomorrow"))
                {

                    String act = (String)e.Data.GetData(typeof(System.String));

                    int id2 = Convert.ToInt16(act);

                    easyTaskDataSet.actionsRow resultRow;

                    resultRow = this.easyTaskDataSet.actions.FindByid(id2);

                    resultRow.BeginEdit();
                    // today sets calDate to today's midnight and tomorrow to the next day's.
                    // dateEntered is stamped so that sync treats this copy as newer.
                    resultRow.calDate = DateTime.Today.AddDays(targetNode.Name == "today" ? 0 : 1);
                    resultRow.dateEntered = Today;
                    resultRow.EndEdit();


                    actionsTableAdapter.Update(resultRow);


                }

                String xxx = targetNode.Text.ToString();
                // The project check runs for every drop, fixed category or not: any node whose
                // text equals a name in catsProjects is treated as a project, which lets nested
                // projects accept drops.
                for (int x = 0; x < catsProjects.GetLength(0); x++)
                {
                    if (xxx == catsProjects[x, 1])
                    {
                        target = "Projects";
                        break;
                    }
                }

                if (target == "Projects")
                {
                    String act = (String)e.Data.GetData(typeof(System.String));

                    int id2 = Convert.ToInt16(act);

                    easyTaskDataSet.actionsRow resultRow;

                    resultRow = this.easyTaskDataSet.actions.FindByid(id2);

                    resultRow.BeginEdit();
                    // The action takes the node text as its project name, the same text that
                    // tvCats_AfterSelect filters on.
                    resultRow.project = targetNode.Text;
                    resultRow.dateEntered = Today;
                    resultRow.EndEdit();


                    actionsTableAdapter.Update(resultRow);


                }

                if (target == "Context")
                {
                    String act = (String)e.Data.GetData(typeof(System.String));

                    int id2 = Convert.ToInt16(act);

                    easyTaskDataSet.actionsRow resultRow;

                    resultRow = this.easyTaskDataSet.actions.FindByid(id2);

                    resultRow.BeginEdit();
                    resultRow.context = targetNode.Text;
                    resultRow.dateEntered = Today;
                    resultRow.EndEdit();


                    actionsTableAdapter.Update(resultRow);


                }




            }

        }

        /// <summary>
        /// Unless Effect is set, the drop is refused; any string data is accepted here and checked
        /// again on drop.
        /// </summary>
        private void tvCats_DragOver(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }



        // END DRAG / DROP
        //==================



        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Pending preview edits are committed and saved before the editor opens, so the editor
            // starts from the saved values in the grid.
            actionsBindingSource.EndEdit();
            this.actionsTableAdapter.Update(this.easyTaskDataSet);
            editAction();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            actionsBindingSource.EndEdit();
            this.actionsTableAdapter.Update(this.easyTaskDataSet);
            editAction();
        }

        /// <summary>
        /// An attached handler, even an empty one, stops the grid's default error dialog, so
        /// conversion errors in bound cells are ignored.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }

        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press first commits and saves preview edits, before the selection can
            // move to another row.
            actionsBindingSource.EndEdit();
            this.actionsTableAdapter.Update(this.easyTaskDataSet);

            if (dataGridView1.RowCount > 0)
            {



                int row = dataGridView1.HitTest(e.X, e.Y).RowIndex;

                // A drag starts only on a single left press below y = 24 on a data row, and never
                // in the Completed view. e.Clicks is compared through its text, so a second click
                // is left to the double-click handlers.
                if (e.Clicks.ToString() != "2" && e.Y > 24 && e.Button == MouseButtons.Left && row > -1 && selectedCategory != "completed")
                {

                    string id = dataGridView1[0, row].Value.ToString();

                    // DoDragDrop runs until the drop ends; the id text is what tvCats_DragDrop
                    // converts back to find the row.
                    dataGridView1.DoDragDrop(id, DragDropEffects.Copy);


                }

                
            }
            

        }
        #endregion

        #region Print & Export
        
        /// <summary>
        /// Builds tempPrint.htm from printTemplate.htm. Every template line is copied except one
        /// that is exactly "here", which is replaced by one entry per action, and the result is
        /// opened with the shell's default program.
        /// </summary>
        private void print()
        {

            StreamReader SR;
            StreamWriter SW;

            SR = File.OpenText("printTemplate.htm");
            SW = File.CreateText("tempPrint.htm");

            String input, output, prTemp;

          
            String sweet = "";
            String fields = "";
            String notes = "";

            DateTime dueDateTemp = new DateTime();
            DataRow[] file;

            DataTable dt = new DataTable();
            // Reads saved actions from the database, not the filtered grid, so every action is
            // printed whichever category is selected.
            dt = actionsTableAdapter.GetData();

            // An unset printer preference falls back to "No Sort" for this run; the fallback is
            // assigned but not saved.
            if (Properties.Settings.Default.printer == "" || Properties.Settings.Default.printer == null)
            {

                Properties.Settings.Default.printer = "No Sort";
                
            }



            if (Properties.Settings.Default.printer == "No Sort")
            {
              

                 // No Sort still orders the actions by dueDate.
                 file = dt.Select("","dueDate",DataViewRowState.CurrentRows);

                while ((input = SR.ReadLine()) != null)
                {

                    if (input == "here")
                    {
                        for (int pc = 0; pc < file.Length; pc++)
                        {

                            prTemp = file[pc]["description"].ToString();
                            // Printed dates use dd/MM, while the grid's Due column shows MM/dd.
                            dueDateTemp = Convert.ToDateTime(file[pc]["dueDate"].ToString());
                            fields = dueDateTemp.ToString("dd/MM");
                            notes = file[pc]["notes"].ToString();

                            // With fullPrint off, each action is one checkbox line with its
                            // description. With it on, each action becomes a table row with its
                            // date, plus a second row with the notes when they are longer than one
                            // character.
                            if (Properties.Settings.Default.fullPrint == false)
                            {
                                input = "<input type=\"checkbox\" name=\"checkbox\" value=\"checkbox\">" + prTemp + "<br>";
                            }
                            else
                            {

                                if (notes != "" && notes.Length > 1)
                                {
                                    input = "<tr><td width=\"9%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\"><input type=\"checkbox\" name=\"checkbox2\" value=\"checkbox\">" 
                                        + fields + "</font></td><td width=\"91%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\">" 
                                        + prTemp + "</font></td></tr><tr><td>&nbsp;</td><td><font face=\"Verdana, Arial, Helvetica, sans-serif\" size=\"-1\">" 
                                        + notes + "</font></td></tr>";

                                }
                                else
                                {

                                    input = "<tr><td width=\"9%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\"><input type=\"checkbox\" name=\"checkbox2\" value=\"checkbox\">"
                                        + fields + "</font></td><td width=\"91%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\">"
                                        + prTemp + "</font></td></tr>";

                                }
                            }



                            SW.WriteLine(input);

                            sweet = prTemp;
                        }
                    }
                    else
                    {
                        SW.WriteLine(input);
                    }
                }

            }
            else
            {

                String sortBy = "";
                // Projects sorts by project and Context by context; the sort column also supplies
                // the group headings below.
                if (Properties.Settings.Default.printer == "Projects")
                {
                    sortBy = "project";
                }

                if (Properties.Settings.Default.printer == "Context")
                {
                    sortBy = "context";
                }

                file = dt.Select("", sortBy, DataViewRowState.CurrentRows);



                while ((input = SR.ReadLine()) != null)
                {

                    if (input == "here")
                    {
                        for (int pc = 0; pc < file.Length; pc++)
                        {

                            output = file[pc][sortBy].ToString();



                            prTemp = file[pc]["description"].ToString();
                            dueDateTemp = Convert.ToDateTime(file[pc]["dueDate"].ToString());
                            fields = dueDateTemp.ToString("dd/MM");
                            notes = file[pc]["notes"].ToString();

                            if (Properties.Settings.Default.fullPrint == false)
                            {
                                input = "<input type=\"checkbox\" name=\"checkbox\" value=\"checkbox\">" + prTemp + "<br>";
                            }
                            else
                            {

                                if (notes != "" && notes.Length > 1)
                                {
                                    input = "<tr><td width=\"9%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\"><input type=\"checkbox\" name=\"checkbox2\" value=\"checkbox\">"
                                        + fields + "</font></td><td width=\"91%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\">"
                                        + prTemp + "</font></td></tr><tr><td>&nbsp;</td><td><font face=\"Verdana, Arial, Helvetica, sans-serif\" size=\"-1\">"
                                        + notes + "</font></td></tr>";

                                }
                                else
                                {

                                    input = "<tr><td width=\"9%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\"><input type=\"checkbox\" name=\"checkbox2\" value=\"checkbox\">"
                                        + fields + "</font></td><td width=\"91%\"><font face=\"Verdana, Arial, Helvetica, sans-serif\">"
                                        + prTemp + "</font></td></tr>";

                                }
                            }



                            // A heading with the group value and a rule is written whenever the
                            // value differs from the previous entry's, so after sorting each
                            // project or context gets one heading. sweet starts empty, so the
                            // first group gets a heading unless its own value is empty.
                            if (sweet != output)
                            {
                                string sweet2 = "<br><br>" + file[pc][sortBy].ToString() + "<br><hr>";
                                SW.WriteLine(sweet2);
                            }



                            SW.WriteLine(input);

                            sweet = output;
                        }
                    }
                    else
                    {
                        SW.WriteLine(input);
                    }
                }




            }






            SR.Close();
            SW.Close();


            // Process.Start opens the file with the program associated with its extension.
            System.Diagnostics.Process.Start("tempPrint.htm");





        }

        private void syncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            syncNow();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            print();
        }

        /// <summary>
        /// Writes export.txt with a header and one line per saved action, joining fields 1 through
        /// 12 with spaces and leaving field 0 out, then opens it.
        /// </summary>
        private void exportInPlainTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StreamWriter SW;

            SW = File.CreateText("export.txt");

            String prTemp = "";

            DataTable dt = new DataTable();
            dt = actionsTableAdapter.GetData();

            DataTableReader reader = dt.CreateDataReader();


            // The header ends in '\n' and WriteLine adds another line break, so a blank line
            // follows it.
            prTemp = "DueDate  Task  CompletedDate   Notes   Project   Context   Importance   CalDate\n";

            SW.WriteLine(prTemp);



            while (reader.Read())
            {



                prTemp = reader[1].ToString() + " " + reader[2].ToString() + " " +
                    reader[3].ToString() + " " + reader[4].ToString() + " " +
                    reader[5].ToString() + " " + reader[6].ToString() + " " +
                    reader[7].ToString() + " " + reader[8].ToString() + " " +
                    reader[9].ToString() + " " + reader[10].ToString() + " " +
                    reader[11].ToString() + " " + reader[12].ToString();




                SW.WriteLine(prTemp);
            }


            SW.Close();

            System.Diagnostics.Process.Start("export.txt");


        }

        /// <summary>
        /// Writes the same fields as the plain export, joined by commas and without a header row,
        /// to export.csv and opens it.
        /// </summary>
        private void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {

            StreamWriter SW;

            SW = File.CreateText("export.csv");

            String prTemp = "";

            DataTable dt = new DataTable();
            dt = actionsTableAdapter.GetData();

            DataTableReader reader = dt.CreateDataReader();


            while (reader.Read())
            {

                prTemp = reader[1].ToString() + "," + reader[2].ToString() + "," +
                    reader[3].ToString() + "," + reader[4].ToString() + "," +
                    reader[5].ToString() + "," + reader[6].ToString() + "," +
                    reader[7].ToString() + "," + reader[8].ToString() + "," +
                    reader[9].ToString() + "," + reader[10].ToString() + "," +
                    reader[11].ToString() + "," + reader[12].ToString();




                SW.WriteLine(prTemp);
            }


            SW.Close();

            System.Diagnostics.Process.Start("export.csv");

        }
        #endregion

        #region Help Menu
        private void aboutEasyTaskToolStripMenuItem_Click   (object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens a purchase page in the default browser; the toolbar's Buy Online button opens the
        /// same page.
        /// </summary>
        private void buyFullVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.taskvendor.example/buyEasyTask.php");
        }

        private void contactUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.taskvendor.example/contact.html");
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.taskvendor.example/buyEasyTask.php");
        }

        #endregion


        private void slowDB()
        {


        }

        private void slowDB2()
        {


        }

        private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Doc.htm is resolved against the current working directory, like every other file
            // this form reads and writes.
            System.Diagnostics.Process.Start("Doc.htm");
        }

        private void supportOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.taskvendor.example/EasyTaskDoc.php");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addNewActionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addAction();
        }

        private void editActionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editAction();
        }

        private void removeActionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            removeAction();
        }

        private void addNewCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addCat();
        }

        private void editCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editCat();
        }

        private void removeCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            removeCat();
        }

        private void actionCompletedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            completeAction();
        }

        /// <summary>
        /// Offered only when the grid has rows, whichever table it is showing.
        /// </summary>
        private void clearCompletedToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (dataGridView1.RowCount > 0)
            {

                String result = MessageBox.Show("Are you sure you want to delete this Action?", "Delete Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString();

                if (result == "Yes")
                {

                    // Rows.Clear followed by AcceptChanges leaves no pending deletions, so Update
                    // sends nothing; removal on the database side is left to the deleteAll query.
                    CompletedDataSet.completed.Rows.Clear();
                    CompletedDataSet.completed.AcceptChanges();
                    completedTableAdapter.Update(CompletedDataSet.completed);

                    completedTableAdapter.deleteAll();
                }
            }

        }

        private void editActionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            editAction();
        }

        private void completedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            completeAction();
        }

        private void removeActionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            removeAction();
        }

        /// <summary>
        /// Returns, as text, the next occurrence of a recurring action due at dueDateIn. A due date
        /// still in the future is returned unchanged. Otherwise the code's leading letters select
        /// day (D), week (W), nth weekday of a month (M2) or day of a month (M1) stepping, repeated
        /// until the date passes the current time.
        /// </summary>
        private String getNextDueDate(String recCode, String dueDateIn)
        {
            DateTime Today = System.DateTime.Now;

            DateTime Today3 = Today;

            DateTime dateOfAction = Convert.ToDateTime(dueDateIn);

            DateTime returnDate = dateOfAction;


            // The comparison is with the current time of day, so a task due at midnight today
            // already counts as past.
            if (dateOfAction > Today3)
            {

                return dateOfAction.ToString();

            }

            // DA steps one day at a time and skips Saturdays and Sundays; Dn steps n days, n being
            // the single digit after D. With D3 and a due date 4 days ago, the date goes to -1 and
            // then +2, and the result is two days ahead.
            if (recCode.Substring(0, 1) == "D")
            {
                if (recCode == "DA")
                {

                    while (returnDate.CompareTo(Today3) < 0)
                    {
                        returnDate = returnDate.AddDays(1);

                        while (returnDate.DayOfWeek.ToString() == "Saturday" || returnDate.DayOfWeek.ToString() == "Sunday")
                        {

                            returnDate = returnDate.AddDays(1);
                        }
                    }

                }
                else
                {
                   

                    while (returnDate.CompareTo(Today3) < 0)
                    {

                        returnDate = returnDate.AddDays(Convert.ToDouble(recCode.Substring(1, 1)));
                    }
                }
            }


            // Weekly codes are W, an interval digit, then seven T/F flags for Monday through
            // Sunday at positions 2 to 8.
            if (recCode.Substring(0, 1) == "W")
            {

                Int32 interval = Convert.ToInt32(recCode.Substring(1, 1));

                // Jumps to a week boundary counted from day 1 of the year, interval weeks on: with
                // day-of-year 45 and interval 2, 45/7 = 6 and (6+2)*7 = 56, so 56-45 = 11 days are
                // added.
                Int32 boom = returnDate.DayOfYear / 7;
                boom = boom + interval;
                boom = boom * 7;
                Int32 boom6 = returnDate.DayOfYear;

                boom = boom - boom6;

                returnDate = returnDate.AddDays(boom);

                String monday, tuesday, wednesday, thursday, friday, saturday, sunday;
                monday = "";
                tuesday = "";
                wednesday = "";
                thursday = "";
                friday = "";
                saturday = "";
                sunday = "";

                if (recCode.Substring(2, 1) == "T")
                {
                    monday = "Monday";
                }

                if (recCode.Substring(3, 1) == "T")
                {
                    tuesday = "Tuesday";
                }

                if (recCode.Substring(4, 1) == "T")
                {
                    wednesday = "Wednesday";
                }

                if (recCode.Substring(5, 1) == "T")
                {
                    thursday = "Thursday";
                }

                if (recCode.Substring(6, 1) == "T")
                {
                    friday = "Friday";
                }

                if (recCode.Substring(7, 1) == "T")
                {
                    saturday = "Saturday";
                }

                if (recCode.Substring(8, 1) == "T")
                {
                    sunday = "Sunday";
                }


                // The first flagged day from there is returned, looking at most 200 days ahead.
                // With no flag set, the loop ends and the date 200 days on is returned by the
                // final return.
                for (boom = 0; boom < 200; boom++)
                {

                    // DayOfWeek.ToString gives the enum name whatever the culture, so it matches
                    // these English day names.
                    String day = returnDate.DayOfWeek.ToString();
                    if (day == monday || day == tuesday || day == wednesday || day == thursday || day == friday || day == saturday || day == sunday)
                    {
                        return returnDate.ToString();
                    }
                    else
                    {
                        returnDate = returnDate.AddDays(1);
                    }


                }

            }

            // M2 codes are M2, the week number n at position 2, a three-letter day at positions 3
            // to 5, and the month interval at position 6. monthDay uses DayOfWeek numbering, from
            // Sunday 0 to Saturday 6.
            if (recCode.Substring(0, 2) == "M2")
            {
                Int32 monthDay = 0;

                if (recCode.Substring(3, 3) == "Mon")
                {
                    monthDay = 1;
                }

                if (recCode.Substring(3, 3) == "Tue")
                {
                    monthDay = 2;
                }

                if (recCode.Substring(3, 3) == "Wed")
                {
                    monthDay = 3;
                }

                if (recCode.Substring(3, 3) == "Thu")
                {
                    monthDay = 4;
                }

                if (recCode.Substring(3, 3) == "Fri")
                {
                    monthDay = 5;
                }

                if (recCode.Substring(3, 3) == "Sat")
                {
                    monthDay = 6;
                }

                if (recCode.Substring(3, 3) == "Sun")
                {
                    monthDay = 0;
                }

                Int32 repeat = Convert.ToInt32(recCode.Substring(2, 1));

                Int32 repeatMonth = Convert.ToInt32(recCode.Substring(6, 1));
                DateTime returnDate2 = new DateTime();

                Int32 iteration = 0;
                returnDate = dateOfAction;

                // Starts from the 1st of the due month, built as "month/1/year" text and parsed
                // with the current culture.
                returnDate2 = Convert.ToDateTime(returnDate.Month.ToString() + "/1/" + returnDate.Year.ToString());
                returnDate = returnDate2;


                DateTime tempDate = System.DateTime.Now.ToUniversalTime();

                for (iteration = 0; iteration < 100; iteration++)
                {


                    Int32 tempRepeat = repeat;



                    // Each pass moves interval months beyond the previous pass, finds the first
                    // wanted weekday on or after the 1st, then adds n-1 weeks. For M22Tue1, if the
                    // next month's 1st is a Thursday, the first Tuesday is the 6th and the second
                    // is the 13th. The first such date after now is returned, trying up to 100
                    // intervals.
                    returnDate = returnDate.AddMonths(repeatMonth);



                    Int32 weekDay;
                    tempDate = returnDate;

                    weekDay = Convert.ToInt32(tempDate.DayOfWeek);

                    while (weekDay != monthDay)
                    {
                        tempDate = tempDate.AddDays(1);
                        weekDay = Convert.ToInt32(tempDate.DayOfWeek);
                    }

                    if (tempRepeat > 0)
                    {
                        tempRepeat--;
                        tempDate = tempDate.AddDays(tempRepeat * 7);
                    }

                    if (tempDate.CompareTo(Today3) > 0)
                    {

                        return tempDate.ToString();

                    }

                }

            }

            // M1 codes are M1, a two-digit day of the month at positions 2 and 3, then the month
            // interval at position 4; M1151 means the 15th of every month.
            if (recCode.Substring(0, 2) == "M1")
            {

                Int32 checkDateEqual = Convert.ToInt32(recCode.Substring(2, 2));

                // If the due date already falls on that day, it steps by whole intervals;
                // otherwise it first moves to that day in the due month, then steps. Either way at
                // least one interval is added before the comparison. AddMonths uses the month's
                // last day when the day does not exist, and later steps continue from that date.
                if (checkDateEqual == returnDate.Day)
                {



                    Int32 repeatMonth = Convert.ToInt32(recCode.Substring(4, 1));

                    for (Int32 iteration = 0; iteration < 100; iteration++)
                    {
                        returnDate = returnDate.AddMonths(repeatMonth);





                        if (returnDate.CompareTo(Today3) > 0)
                        {

                            return returnDate.ToString();



                        }

                    }

                }
                else
                {

                    DateTime returnDate3 = Convert.ToDateTime(returnDate.Month.ToString() + "/" + recCode.Substring(2, 2) + "/" + returnDate.Year.ToString());
                    returnDate = returnDate3;
                    for (Int32 iteration = 0; iteration < 100; iteration++)
                    {
                        returnDate = returnDate.AddMonths(Convert.ToInt32(recCode.Substring(4, 1)));

                        if (returnDate.CompareTo(Today3) > 0)
                        {

                            return returnDate.ToString();

                        }

                    }

                }
            }

            // Reached by D codes after their loops, by W when no flag matches within 200 days, and
            // by M2 or M1 only when 100 intervals never pass the current time; it returns the last
            // date computed.
            return returnDate.ToString();

        }

        private void printPreferencesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            printPrefs settings = new printPrefs();

            String result = settings.ShowDialog().ToString();

            if (result == "OK")


            {


                Properties.Settings.Default.printer = settings.printerSelection;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Stores the dialog's account id, password and sync switches in the user settings and
        /// saves them; syncNow reads syncID, syncPWD and syncEnabled.
        /// </summary>
        private void syncPreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSyncPrefs settingsS = new frmSyncPrefs();

            String result = settingsS.ShowDialog().ToString();

            if (result == "OK")
            {


                Properties.Settings.Default.syncID = settingsS.syncID;
                Properties.Settings.Default.syncPWD = settingsS.syncPWD;
                Properties.Settings.Default.syncEnabled = settingsS.syncEnabled;
                Properties.Settings.Default.syncEnableOutlook = settingsS.syncEnabledOutlook;
                Properties.Settings.Default.Save();

            }
        }

        /// <summary>
        /// Converts a stored recurrence code to the colon form sent by sync. DA becomes E, D3
        /// becomes D:3, M22Tue1 becomes N:2:1:Tuesday and M1151 becomes M:15:1. For W codes, each
        /// set day flag becomes that day's number (Sunday 0, Monday 1 through Saturday 6), and 8
        /// marks an unset day.
        /// </summary>
        private String translateRecCodeToMac(String code)
        {
            if (code == "" || code.Length == 0)
            {
                return "None";
            }



            if (code.Substring(0, 1) == "D")
            {
                if (code == "DA")
                {
                    return "E";
                }
                else
                {
                    return "D:" + code.Substring(1, 1);
                }
            }

            if (code.Substring(0, 1) == "W")
            {
                String returnCode = "W:" + code.Substring(1, 1);

                // Sunday's flag, the last one in the stored code, goes first: W1TFTFTFF becomes
                // W:1:8:1:8:3:8:5:8.
                if (code.Substring(8, 1) == "T")
                {
                    returnCode = returnCode + ":0";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                if (code.Substring(2, 1) == "T")
                {
                    returnCode = returnCode + ":1";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                if (code.Substring(3, 1) == "T")
                {
                    returnCode = returnCode + ":2";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                if (code.Substring(4, 1) == "T")
                {
                    returnCode = returnCode + ":3";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                if (code.Substring(5, 1) == "T")
                {
                    returnCode = returnCode + ":4";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                if (code.Substring(6, 1) == "T")
                {
                    returnCode = returnCode + ":5";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                if (code.Substring(7, 1) == "T")
                {
                    returnCode = returnCode + ":6";
                }
                else
                {
                    returnCode = returnCode + ":8";
                }

                return returnCode;
            }

            if (code.Substring(0, 2) == "M2")
            {
                String returnCode = "N:" + code.Substring(2, 1) + ":" + code.Substring(6, 1);

                if (code.Substring(3, 3) == "Mon")
                {
                    returnCode = returnCode + ":Monday";
                }

                if (code.Substring(3, 3) == "Tue")
                {
                    returnCode = returnCode + ":Tuesday";
                }

                if (code.Substring(3, 3) == "Wed")
                {
                    returnCode = returnCode + ":Wednesday";
                }

                if (code.Substring(3, 3) == "Thu")
                {
                    returnCode = returnCode + ":Thursday";
                }

                if (code.Substring(3, 3) == "Fri")
                {
                    returnCode = returnCode + ":Friday";
                }

                if (code.Substring(3, 3) == "Sat")
                {
                    returnCode = returnCode + ":Saturday";
                }

                if (code.Substring(3, 3) == "Sun")
                {
                    returnCode = returnCode + ":Sunday";
                }

                return returnCode;
            }

            if (code.Substring(0, 2) == "M1")
            {
                String returnCode = "M:" + code.Substring(2, 2) + ":" + code.Substring(4, 1);
                return returnCode;

            }


            // Codes with no recognised prefix go out as None.
            return "None";

        }

        /// <summary>
        /// Reverses translateRecCodeToMac for codes received from sync; None, empty codes and
        /// unknown prefixes give None.
        /// </summary>
        private String translateRecCodeToWin(String code)
        {

            if (code == "" || code.Length == 0 || code == "None")
            {
                return "None";
            }
            else
            {
                char[] delimiter = new char[] { ':' };
                String[] words;

                words = code.Split(delimiter);

                if (code.Substring(0, 1) == "D")
                {
                    // D:3 becomes D3 by dropping the colon.
                    return code.Replace(":", "");

                }

                if (code.Substring(0, 1) == "E")
                {
                    return "DA";

                }

                if (code.Substring(0, 1) == "W")
                {
                    // words[1] is the interval, words[2] the Sunday slot, and words[3] to words[8]
                    // Monday to Saturday. A flag is set only when its slot holds that day's own
                    // digit, so W:1:8:1:8:3:8:5:8 returns to W1TFTFTFF, with Sunday's flag
                    // appended last.
                    String returnCode = "W" + words[1];

                    if (words[3] == "1")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }

                    if (words[4] == "2")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }

                    if (words[5] == "3")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }

                    if (words[6] == "4")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }

                    if (words[7] == "5")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }

                    if (words[8] == "6")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }

                    if (words[2] == "0")
                    {
                        returnCode += "T";
                    }
                    else
                    {
                        returnCode += "F";
                    }


                    return returnCode;
                }

                if (code.Substring(0, 1) == "N")
                {

                    // N:2:1:Tuesday becomes M2, then 2, then Tue, then 1, giving M22Tue1: the day
                    // name is shortened and the month interval moves after it.
                    String returnCode2 = "M2" + words[1];

                    if (words[3] == "Monday")
                    {
                        returnCode2 += "Mon";
                    }

                    if (words[3] == "Tuesday")
                    {
                        returnCode2 += "Tue";
                    }

                    if (words[3] == "Wednesday")
                    {
                        returnCode2 += "Wed";
                    }

                    if (words[3] == "Thursday")
                    {
                        returnCode2 += "Thu";
                    }

                    if (words[3] == "Friday")
                    {
                        returnCode2 += "Fri";
                    }

                    if (words[3] == "Saturday")
                    {
                        returnCode2 += "Sat";
                    }

                    if (words[3] == "Sunday")
                    {
                        returnCode2 += "Sun";
                    }

                    returnCode2 += words[2];

                    return returnCode2;
                }

                if (code.Substring(0, 1) == "M")
                {
                    // Any other code starting with M is read as M:day:interval, so M:15:1 becomes
                    // M1151.
                    String returnCode3 = "M1" + words[1] + words[2];
                    return returnCode3;

                }


                return "None";
            }

        }

        /// <summary>
        /// Refills the preview project combo with the same projects refreshTree shows, in the same
        /// top-level, child, grandchild order, repeating the tree's parsing of "name|parent" rows
        /// without the array bookkeeping.
        /// </summary>
        private void loadProjects()
        {
            cmbPreviewProject.Items.Clear();
            // FIRST: Load All Categories of type Projects

            DataTable myDataTable = new DataTable();
            myDataTable = projectsTableAdapter.GetData();

            DataTableReader reader = myDataTable.CreateDataReader();

            string[,] complete = new string[myDataTable.Rows.Count, 3];
            string[,] complete2 = new string[myDataTable.Rows.Count, 3];


            int x = 0;

            while (reader.Read())
            {

                complete[x, 0] = reader[0].ToString();
                complete[x, 1] = reader[1].ToString();

                complete2[x, 0] = reader[0].ToString();
                complete2[x, 1] = reader[1].ToString();

                x++;
            }

            myDataTable = new DataTable();
            myDataTable = projectsTableAdapter.GetData();

            reader = myDataTable.CreateDataReader();



            x = 0;

            while (reader.Read())
            {

                string tempRead = reader[1].ToString();

                String[] temp;
                String cat, parent;
                temp = tempRead.Split('|');

                if (temp.Length == 2)
                {
                    cat = temp[0];
                    parent = temp[1];
                }
                else
                {
                    cat = temp[0];
                    parent = "";
                }

                if (parent == "Projects" || parent == "")
                {
                    String catName = cat;
                    cmbPreviewProject.Items.Add(catName);


                    x++;

                    for (int y = 0; y < complete.GetLength(0); y++)
                    {


                        if (complete[y, 1] != null)
                        {

                            tempRead = complete[y, 1];

                            temp = tempRead.Split('|');

                            if (temp.Length == 2)
                            {
                                String parentProject = temp[0];
                                String parentProjectRead = temp[1];

                                if (parentProjectRead == cat)
                                {
                                    catName = parentProject;
                                    cmbPreviewProject.Items.Add(catName);


                                    x++;

                                    for (int z = 0; z < complete2.GetLength(0); z++)
                                    {
                                        if (complete2[z, 1] != null)
                                        {

                                            tempRead = complete2[z, 1];
                                            temp = tempRead.Split('|');

                                            if (temp.Length == 2)
                                            {
                                                String parentProject2 = temp[0];
                                                String parentProjectRead2 = temp[1];

                                                if (parentProjectRead2 == parentProject)
                                                {

                                                    catName = parentProject2;
                                                    cmbPreviewProject.Items.Add(catName);

                                                    x++;

                                                }
                                            }
                                        }

                                    }


                                }
                            }
                        }




                    }


                }
            }
        }

        /// <summary>
        /// Fills ContextDataSet, then reads the context table again through GetData and lists each
        /// name from column 1 in the preview context combo.
        /// </summary>
        private void loadContext()
        {
            cmbPreviewContext.Items.Clear();

            contextTableAdapter.Fill(ContextDataSet.context);
            // Load All Categories of type Context
            DataTable myDataTable = new DataTable();
            myDataTable = contextTableAdapter.GetData();

            DataTableReader reader = myDataTable.CreateDataReader();


            int x = 0;

            while (reader.Read())
            {
                cmbPreviewContext.Items.Add(reader[1].ToString());

                x++;
            }

        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current row; the exception is caught and row
        /// becomes -1, so nothing below changes.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {

            Int32 row;
            try
            {
                row = dataGridView1.CurrentRow.Index;

            }
            catch
            {
                row = -1;
            }

            // Column 11 is extra3, the status; an empty status selects the combo's first entry,
            // None.
            if (row != -1 && dataGridView1[11, row].Value != null)
            {
                if (dataGridView1[11, row].Value.ToString() == "" || dataGridView1[11, row].Value == null)
                {
                    cmbPreviewStatus.SelectedIndex = 0;
                }


                // Column 1 is dueDate and column 13 is calDate. A value whose text equals
                // DateTime.MinValue's, which sync stores for a task without that date, disables
                // its picker.
                if (dataGridView1[1, row].Value.ToString() == DateTime.MinValue.ToString())
                {
                    txtPreviewDueDate.Enabled = false;
                }
                else
                {
                    txtPreviewDueDate.Enabled = true;
                }

                if (dataGridView1[13, row].Value.ToString() == DateTime.MinValue.ToString())
                {
                    txtPreviewCalDate.Enabled = false;
                }
                else
                {
                    txtPreviewCalDate.Enabled = true;
                }




            }
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens an update-check page in the default browser.
            System.Diagnostics.Process.Start("http://www.taskvendor.example/windows/checkUpgrade.php?ver=2.0");
        }

        /// <summary>
        /// A click on cell content commits preview edits, saves them, and refills actions from the
        /// database.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            actionsBindingSource.EndEdit();
            this.actionsTableAdapter.Update(this.easyTaskDataSet);
            this.actionsTableAdapter.Fill(this.easyTaskDataSet.actions);
        }



       
    }
}
