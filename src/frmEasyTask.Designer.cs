namespace EasyTask_Manager
{
    partial class frmEasyTask
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEasyTask));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editActionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.completedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeActionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syncPreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportInPlainTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearCompletedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.actionCompletedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyFullVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutEasyTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbtAddAction = new System.Windows.Forms.ToolStripButton();
            this.tbtEditAction = new System.Windows.Forms.ToolStripButton();
            this.tbtRemoveAction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtAddCat = new System.Windows.Forms.ToolStripButton();
            this.tbtEditCat = new System.Windows.Forms.ToolStripButton();
            this.tbtDelCat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtPrint = new System.Windows.Forms.ToolStripButton();
            this.tbtSync = new System.Windows.Forms.ToolStripButton();
            this.tbtCompleted = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPreviewNotes = new System.Windows.Forms.TextBox();
            this.cmbPreviewStatus = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPreviewContext = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPreviewProject = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPreviewImportance = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPreviewDueDate = new System.Windows.Forms.DateTimePicker();
            this.txtPreviewCalDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPreviewAction = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tvCats = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.calDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.easyTaskDataSet = new EasyTask_Manager.easyTaskDataSet();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateEnteredDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imporDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionsTableAdapter = new EasyTask_Manager.easyTaskDataSetTableAdapters.actionsTableAdapter();
            this.ProjectsDataSet = new EasyTask_Manager.easyTaskDataSet();
            this.ProjectsBS = new System.Windows.Forms.BindingSource(this.components);
            this.projectsTableAdapter = new EasyTask_Manager.easyTaskDataSetTableAdapters.projectsTableAdapter();
            this.ContextDataSet = new EasyTask_Manager.easyTaskDataSet();
            this.ContextBS = new System.Windows.Forms.BindingSource(this.components);
            this.contextTableAdapter = new EasyTask_Manager.easyTaskDataSetTableAdapters.contextTableAdapter();
            this.CompletedDataSet = new EasyTask_Manager.easyTaskDataSet();
            this.CompletedBS = new System.Windows.Forms.BindingSource(this.components);
            this.completedTableAdapter = new EasyTask_Manager.easyTaskDataSetTableAdapters.completedTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyTaskDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletedDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletedBS)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.dueDateDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.dateEnteredDataGridViewTextBoxColumn,
            this.notesDataGridViewTextBoxColumn,
            this.completedDataGridViewTextBoxColumn,
            this.projectDataGridViewTextBoxColumn,
            this.contextDataGridViewTextBoxColumn,
            this.imporDataGridViewTextBoxColumn,
            this.extra1DataGridViewTextBoxColumn,
            this.extra2DataGridViewTextBoxColumn,
            this.extra3DataGridViewTextBoxColumn,
            this.calDateDataGridViewTextBoxColumn,
            this.calDate});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.DataSource = this.actionsBindingSource;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView1.Location = new System.Drawing.Point(-2, -1);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(703, 332);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editActionToolStripMenuItem1,
            this.completedToolStripMenuItem,
            this.removeActionToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(158, 70);
            // 
            // editActionToolStripMenuItem1
            // 
            this.editActionToolStripMenuItem1.Name = "editActionToolStripMenuItem1";
            this.editActionToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.editActionToolStripMenuItem1.Text = "Edit Action";
            this.editActionToolStripMenuItem1.Click += new System.EventHandler(this.editActionToolStripMenuItem1_Click);
            // 
            // completedToolStripMenuItem
            // 
            this.completedToolStripMenuItem.Name = "completedToolStripMenuItem";
            this.completedToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.completedToolStripMenuItem.Text = "Completed";
            this.completedToolStripMenuItem.Click += new System.EventHandler(this.completedToolStripMenuItem_Click);
            // 
            // removeActionToolStripMenuItem1
            // 
            this.removeActionToolStripMenuItem1.Name = "removeActionToolStripMenuItem1";
            this.removeActionToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.removeActionToolStripMenuItem1.Text = "Remove Action";
            this.removeActionToolStripMenuItem1.Click += new System.EventHandler(this.removeActionToolStripMenuItem1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(886, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.syncToolStripMenuItem,
            this.syncPreferencesToolStripMenuItem,
            this.printToolStripMenuItem,
            this.printPreferencesToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.clearCompletedToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // syncToolStripMenuItem
            // 
            this.syncToolStripMenuItem.Name = "syncToolStripMenuItem";
            this.syncToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.syncToolStripMenuItem.Text = "Sync";
            this.syncToolStripMenuItem.Click += new System.EventHandler(this.syncToolStripMenuItem_Click);
            // 
            // syncPreferencesToolStripMenuItem
            // 
            this.syncPreferencesToolStripMenuItem.Name = "syncPreferencesToolStripMenuItem";
            this.syncPreferencesToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.syncPreferencesToolStripMenuItem.Text = "Sync Preferences";
            this.syncPreferencesToolStripMenuItem.Click += new System.EventHandler(this.syncPreferencesToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreferencesToolStripMenuItem
            // 
            this.printPreferencesToolStripMenuItem.Name = "printPreferencesToolStripMenuItem";
            this.printPreferencesToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.printPreferencesToolStripMenuItem.Text = "Print Preferences";
            this.printPreferencesToolStripMenuItem.Click += new System.EventHandler(this.printPreferencesToolStripMenuItem_Click_1);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToCSVToolStripMenuItem,
            this.exportInPlainTToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportToCSVToolStripMenuItem
            // 
            this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
            this.exportToCSVToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.exportToCSVToolStripMenuItem.Text = "CSV (comma del)";
            this.exportToCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click);
            // 
            // exportInPlainTToolStripMenuItem
            // 
            this.exportInPlainTToolStripMenuItem.Name = "exportInPlainTToolStripMenuItem";
            this.exportInPlainTToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.exportInPlainTToolStripMenuItem.Text = "Plain Text";
            this.exportInPlainTToolStripMenuItem.Click += new System.EventHandler(this.exportInPlainTToolStripMenuItem_Click);
            // 
            // clearCompletedToolStripMenuItem
            // 
            this.clearCompletedToolStripMenuItem.Name = "clearCompletedToolStripMenuItem";
            this.clearCompletedToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.clearCompletedToolStripMenuItem.Text = "Clear Completed";
            this.clearCompletedToolStripMenuItem.Click += new System.EventHandler(this.clearCompletedToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewActionToolStripMenuItem,
            this.editActionToolStripMenuItem,
            this.removeActionToolStripMenuItem,
            this.toolStripMenuItem1,
            this.addNewCategoryToolStripMenuItem,
            this.editCategoryToolStripMenuItem,
            this.removeCategoryToolStripMenuItem,
            this.toolStripMenuItem2,
            this.actionCompletedToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // addNewActionToolStripMenuItem
            // 
            this.addNewActionToolStripMenuItem.Name = "addNewActionToolStripMenuItem";
            this.addNewActionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.addNewActionToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.addNewActionToolStripMenuItem.Text = "Add New Action";
            this.addNewActionToolStripMenuItem.Click += new System.EventHandler(this.addNewActionToolStripMenuItem_Click);
            // 
            // editActionToolStripMenuItem
            // 
            this.editActionToolStripMenuItem.Name = "editActionToolStripMenuItem";
            this.editActionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.editActionToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.editActionToolStripMenuItem.Text = "Edit Action";
            this.editActionToolStripMenuItem.Click += new System.EventHandler(this.editActionToolStripMenuItem_Click);
            // 
            // removeActionToolStripMenuItem
            // 
            this.removeActionToolStripMenuItem.Name = "removeActionToolStripMenuItem";
            this.removeActionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.removeActionToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.removeActionToolStripMenuItem.Text = "Delete Action";
            this.removeActionToolStripMenuItem.Click += new System.EventHandler(this.removeActionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
            // 
            // addNewCategoryToolStripMenuItem
            // 
            this.addNewCategoryToolStripMenuItem.Name = "addNewCategoryToolStripMenuItem";
            this.addNewCategoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.addNewCategoryToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.addNewCategoryToolStripMenuItem.Text = "Add New Category";
            this.addNewCategoryToolStripMenuItem.Click += new System.EventHandler(this.addNewCategoryToolStripMenuItem_Click);
            // 
            // editCategoryToolStripMenuItem
            // 
            this.editCategoryToolStripMenuItem.Name = "editCategoryToolStripMenuItem";
            this.editCategoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.editCategoryToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.editCategoryToolStripMenuItem.Text = "Edit Category";
            this.editCategoryToolStripMenuItem.Click += new System.EventHandler(this.editCategoryToolStripMenuItem_Click);
            // 
            // removeCategoryToolStripMenuItem
            // 
            this.removeCategoryToolStripMenuItem.Name = "removeCategoryToolStripMenuItem";
            this.removeCategoryToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.removeCategoryToolStripMenuItem.Text = "Remove Category";
            this.removeCategoryToolStripMenuItem.Click += new System.EventHandler(this.removeCategoryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(212, 6);
            // 
            // actionCompletedToolStripMenuItem
            // 
            this.actionCompletedToolStripMenuItem.Name = "actionCompletedToolStripMenuItem";
            this.actionCompletedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.actionCompletedToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.actionCompletedToolStripMenuItem.Text = "Action Completed";
            this.actionCompletedToolStripMenuItem.Click += new System.EventHandler(this.actionCompletedToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyFullVersionToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem,
            this.documentationToolStripMenuItem,
            this.supportOnlineToolStripMenuItem,
            this.contactUsToolStripMenuItem,
            this.aboutEasyTaskToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // buyFullVersionToolStripMenuItem
            // 
            this.buyFullVersionToolStripMenuItem.Name = "buyFullVersionToolStripMenuItem";
            this.buyFullVersionToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.buyFullVersionToolStripMenuItem.Text = "Buy Full Version";
            this.buyFullVersionToolStripMenuItem.Click += new System.EventHandler(this.buyFullVersionToolStripMenuItem_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.documentationToolStripMenuItem.Text = "Documentation";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // supportOnlineToolStripMenuItem
            // 
            this.supportOnlineToolStripMenuItem.Name = "supportOnlineToolStripMenuItem";
            this.supportOnlineToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.supportOnlineToolStripMenuItem.Text = "Support Online";
            this.supportOnlineToolStripMenuItem.Click += new System.EventHandler(this.supportOnlineToolStripMenuItem_Click);
            // 
            // contactUsToolStripMenuItem
            // 
            this.contactUsToolStripMenuItem.Name = "contactUsToolStripMenuItem";
            this.contactUsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.contactUsToolStripMenuItem.Text = "Contact Us";
            this.contactUsToolStripMenuItem.Click += new System.EventHandler(this.contactUsToolStripMenuItem_Click);
            // 
            // aboutEasyTaskToolStripMenuItem
            // 
            this.aboutEasyTaskToolStripMenuItem.Name = "aboutEasyTaskToolStripMenuItem";
            this.aboutEasyTaskToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.aboutEasyTaskToolStripMenuItem.Text = "About EasyTask";
            this.aboutEasyTaskToolStripMenuItem.Click += new System.EventHandler(this.aboutEasyTaskToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtAddAction,
            this.tbtEditAction,
            this.tbtRemoveAction,
            this.toolStripSeparator1,
            this.tbtAddCat,
            this.tbtEditCat,
            this.tbtDelCat,
            this.toolStripSeparator2,
            this.tbtPrint,
            this.tbtSync,
            this.tbtCompleted,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(886, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbtAddAction
            // 
            this.tbtAddAction.Image = ((System.Drawing.Image)(resources.GetObject("tbtAddAction.Image")));
            this.tbtAddAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtAddAction.Name = "tbtAddAction";
            this.tbtAddAction.Size = new System.Drawing.Size(46, 22);
            this.tbtAddAction.Text = "Add";
            this.tbtAddAction.ToolTipText = "Add New Action";
            this.tbtAddAction.Click += new System.EventHandler(this.tbtAddAction_Click);
            // 
            // tbtEditAction
            // 
            this.tbtEditAction.Image = ((System.Drawing.Image)(resources.GetObject("tbtEditAction.Image")));
            this.tbtEditAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtEditAction.Name = "tbtEditAction";
            this.tbtEditAction.Size = new System.Drawing.Size(45, 22);
            this.tbtEditAction.Text = "Edit";
            this.tbtEditAction.ToolTipText = "Edit Action";
            this.tbtEditAction.Click += new System.EventHandler(this.tbtEditAction_Click);
            // 
            // tbtRemoveAction
            // 
            this.tbtRemoveAction.Image = ((System.Drawing.Image)(resources.GetObject("tbtRemoveAction.Image")));
            this.tbtRemoveAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtRemoveAction.Name = "tbtRemoveAction";
            this.tbtRemoveAction.Size = new System.Drawing.Size(58, 22);
            this.tbtRemoveAction.Text = "Delete";
            this.tbtRemoveAction.ToolTipText = "Delete Action";
            this.tbtRemoveAction.Click += new System.EventHandler(this.tbtRemoveAction_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtAddCat
            // 
            this.tbtAddCat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtAddCat.Image = ((System.Drawing.Image)(resources.GetObject("tbtAddCat.Image")));
            this.tbtAddCat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtAddCat.Name = "tbtAddCat";
            this.tbtAddCat.Size = new System.Drawing.Size(23, 22);
            this.tbtAddCat.Text = "toolStripButton1";
            this.tbtAddCat.ToolTipText = "Add New Category";
            this.tbtAddCat.Click += new System.EventHandler(this.tbtAddCat_Click);
            // 
            // tbtEditCat
            // 
            this.tbtEditCat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtEditCat.Image = ((System.Drawing.Image)(resources.GetObject("tbtEditCat.Image")));
            this.tbtEditCat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtEditCat.Name = "tbtEditCat";
            this.tbtEditCat.Size = new System.Drawing.Size(23, 22);
            this.tbtEditCat.Text = "toolStripButton2";
            this.tbtEditCat.ToolTipText = "Edit Category";
            this.tbtEditCat.Click += new System.EventHandler(this.tbtEditCat_Click);
            // 
            // tbtDelCat
            // 
            this.tbtDelCat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtDelCat.Image = ((System.Drawing.Image)(resources.GetObject("tbtDelCat.Image")));
            this.tbtDelCat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtDelCat.Name = "tbtDelCat";
            this.tbtDelCat.Size = new System.Drawing.Size(23, 22);
            this.tbtDelCat.Text = "delCat";
            this.tbtDelCat.ToolTipText = "Delete Category";
            this.tbtDelCat.Click += new System.EventHandler(this.tbtDelCat_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtPrint
            // 
            this.tbtPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtPrint.Image")));
            this.tbtPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtPrint.Name = "tbtPrint";
            this.tbtPrint.Size = new System.Drawing.Size(49, 22);
            this.tbtPrint.Text = "Print";
            this.tbtPrint.Click += new System.EventHandler(this.tbtPrint_Click);
            // 
            // tbtSync
            // 
            this.tbtSync.Image = ((System.Drawing.Image)(resources.GetObject("tbtSync.Image")));
            this.tbtSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtSync.Name = "tbtSync";
            this.tbtSync.Size = new System.Drawing.Size(50, 22);
            this.tbtSync.Text = "Sync";
            this.tbtSync.ToolTipText = "Sync";
            this.tbtSync.Click += new System.EventHandler(this.tbtSync_Click);
            // 
            // tbtCompleted
            // 
            this.tbtCompleted.Image = ((System.Drawing.Image)(resources.GetObject("tbtCompleted.Image")));
            this.tbtCompleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtCompleted.Name = "tbtCompleted";
            this.tbtCompleted.Size = new System.Drawing.Size(78, 22);
            this.tbtCompleted.Text = "Completed";
            this.tbtCompleted.ToolTipText = "Action Completed";
            this.tbtCompleted.Click += new System.EventHandler(this.tbtCompleted_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton1.Text = "Buy Online";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 522);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(886, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 17);
            this.lblStatus.Text = "Runing";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bullet_white.png");
            this.imageList1.Images.SetKeyName(1, "user_orange.png");
            this.imageList1.Images.SetKeyName(2, "transmit.png");
            this.imageList1.Images.SetKeyName(3, "book.png");
            this.imageList1.Images.SetKeyName(4, "book_open.png");
            this.imageList1.Images.SetKeyName(5, "calendar_view_week.png");
            this.imageList1.Images.SetKeyName(6, "application_split.png");
            this.imageList1.Images.SetKeyName(7, "arrow_right.png");
            this.imageList1.Images.SetKeyName(8, "inbox.png");
            this.imageList1.Images.SetKeyName(9, "box.png");
            this.imageList1.Images.SetKeyName(10, "clipboard.png");
            this.imageList1.Images.SetKeyName(11, "completed.png");
            this.imageList1.Images.SetKeyName(12, "context.png");
            this.imageList1.Images.SetKeyName(13, "folder.png");
            this.imageList1.Images.SetKeyName(14, "nextaction.png");
            this.imageList1.Images.SetKeyName(15, "nextweek.png");
            this.imageList1.Images.SetKeyName(16, "older.png");
            this.imageList1.Images.SetKeyName(17, "someday.png");
            this.imageList1.Images.SetKeyName(18, "today2.png");
            this.imageList1.Images.SetKeyName(19, "tomorrow.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtPreviewNotes);
            this.panel1.Controls.Add(this.cmbPreviewStatus);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmbPreviewContext);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbPreviewProject);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtPreviewImportance);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPreviewDueDate);
            this.panel1.Controls.Add(this.txtPreviewCalDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPreviewAction);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 142);
            this.panel1.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(6, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 57;
            this.label8.Text = "Notes";
            // 
            // txtPreviewNotes
            // 
            this.txtPreviewNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreviewNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.actionsBindingSource, "notes", true));
            this.txtPreviewNotes.Location = new System.Drawing.Point(67, 87);
            this.txtPreviewNotes.Multiline = true;
            this.txtPreviewNotes.Name = "txtPreviewNotes";
            this.txtPreviewNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPreviewNotes.Size = new System.Drawing.Size(602, 40);
            this.txtPreviewNotes.TabIndex = 56;
            // 
            // cmbPreviewStatus
            // 
            this.cmbPreviewStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.actionsBindingSource, "extra3", true));
            this.cmbPreviewStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviewStatus.FormattingEnabled = true;
            this.cmbPreviewStatus.Items.AddRange(new object[] {
            "None",
            "Next Action",
            "Someday",
            "Inactive",
            "On Hold"});
            this.cmbPreviewStatus.Location = new System.Drawing.Point(538, 62);
            this.cmbPreviewStatus.MaxDropDownItems = 20;
            this.cmbPreviewStatus.Name = "cmbPreviewStatus";
            this.cmbPreviewStatus.Size = new System.Drawing.Size(131, 21);
            this.cmbPreviewStatus.TabIndex = 54;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(493, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 55;
            this.label7.Text = "Status";
            // 
            // cmbPreviewContext
            // 
            this.cmbPreviewContext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.actionsBindingSource, "context", true));
            this.cmbPreviewContext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviewContext.FormattingEnabled = true;
            this.cmbPreviewContext.Location = new System.Drawing.Point(303, 60);
            this.cmbPreviewContext.MaxDropDownItems = 20;
            this.cmbPreviewContext.Name = "cmbPreviewContext";
            this.cmbPreviewContext.Size = new System.Drawing.Size(121, 21);
            this.cmbPreviewContext.TabIndex = 52;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(248, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Context";
            // 
            // cmbPreviewProject
            // 
            this.cmbPreviewProject.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.actionsBindingSource, "project", true));
            this.cmbPreviewProject.FormattingEnabled = true;
            this.cmbPreviewProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbPreviewProject.Location = new System.Drawing.Point(67, 60);
            this.cmbPreviewProject.MaxDropDownItems = 20;
            this.cmbPreviewProject.Name = "cmbPreviewProject";
            this.cmbPreviewProject.Size = new System.Drawing.Size(121, 21);
            this.cmbPreviewProject.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "Project";
            // 
            // txtPreviewImportance
            // 
            this.txtPreviewImportance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.actionsBindingSource, "impor", true));
            this.txtPreviewImportance.FormattingEnabled = true;
            this.txtPreviewImportance.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.txtPreviewImportance.Location = new System.Drawing.Point(571, 35);
            this.txtPreviewImportance.Name = "txtPreviewImportance";
            this.txtPreviewImportance.Size = new System.Drawing.Size(98, 21);
            this.txtPreviewImportance.TabIndex = 48;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(493, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 49;
            this.label5.Text = "Importance";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(248, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Due Date";
            // 
            // txtPreviewDueDate
            // 
            this.txtPreviewDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.actionsBindingSource, "dueDate", true));
            this.txtPreviewDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtPreviewDueDate.Location = new System.Drawing.Point(303, 34);
            this.txtPreviewDueDate.Name = "txtPreviewDueDate";
            this.txtPreviewDueDate.Size = new System.Drawing.Size(121, 20);
            this.txtPreviewDueDate.TabIndex = 46;
            // 
            // txtPreviewCalDate
            // 
            this.txtPreviewCalDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.actionsBindingSource, "calDate", true));
            this.txtPreviewCalDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtPreviewCalDate.Location = new System.Drawing.Point(67, 34);
            this.txtPreviewCalDate.Name = "txtPreviewCalDate";
            this.txtPreviewCalDate.Size = new System.Drawing.Size(121, 20);
            this.txtPreviewCalDate.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Task";
            // 
            // txtPreviewAction
            // 
            this.txtPreviewAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreviewAction.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.actionsBindingSource, "description", true));
            this.txtPreviewAction.Location = new System.Drawing.Point(67, 8);
            this.txtPreviewAction.Name = "txtPreviewAction";
            this.txtPreviewAction.Size = new System.Drawing.Size(602, 20);
            this.txtPreviewAction.TabIndex = 37;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(6, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Start Date";
            // 
            // tvCats
            // 
            this.tvCats.AllowDrop = true;
            this.tvCats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvCats.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(215)))), ((int)(((byte)(226)))));
            this.tvCats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvCats.ImageIndex = 0;
            this.tvCats.ImageList = this.imageList1;
            this.tvCats.ItemHeight = 18;
            this.tvCats.Location = new System.Drawing.Point(0, 0);
            this.tvCats.Name = "tvCats";
            this.tvCats.SelectedImageIndex = 0;
            this.tvCats.ShowLines = false;
            this.tvCats.ShowRootLines = false;
            this.tvCats.Size = new System.Drawing.Size(185, 473);
            this.tvCats.TabIndex = 4;
            this.tvCats.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvCats_DragDrop);
            this.tvCats.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCats_AfterSelect);
            this.tvCats.DragOver += new System.Windows.Forms.DragEventHandler(this.tvCats_DragOver);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvCats);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(185, 473);
            this.panel2.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.splitter2);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(185, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(701, 473);
            this.panel3.TabIndex = 0;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 331);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(701, 1);
            this.splitter2.TabIndex = 7;
            this.splitter2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(701, 331);
            this.panel4.TabIndex = 6;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(185, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 473);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // calDate
            // 
            this.calDate.DataPropertyName = "calDate";
            this.calDate.HeaderText = "calDate";
            this.calDate.Name = "calDate";
            this.calDate.ReadOnly = true;
            this.calDate.Visible = false;
            // 
            // actionsBindingSource
            // 
            this.actionsBindingSource.DataMember = "actions";
            this.actionsBindingSource.DataSource = this.easyTaskDataSet;
            // 
            // easyTaskDataSet
            // 
            this.easyTaskDataSet.DataSetName = "easyTaskDataSet";
            this.easyTaskDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // dueDateDataGridViewTextBoxColumn
            // 
            this.dueDateDataGridViewTextBoxColumn.DataPropertyName = "dueDate";
            dataGridViewCellStyle4.Format = "MM/dd";
            dataGridViewCellStyle4.NullValue = "01/01";
            this.dueDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dueDateDataGridViewTextBoxColumn.HeaderText = "Due";
            this.dueDateDataGridViewTextBoxColumn.Name = "dueDateDataGridViewTextBoxColumn";
            this.dueDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dueDateDataGridViewTextBoxColumn.Width = 60;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Task";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Width = 423;
            // 
            // dateEnteredDataGridViewTextBoxColumn
            // 
            this.dateEnteredDataGridViewTextBoxColumn.DataPropertyName = "dateEntered";
            this.dateEnteredDataGridViewTextBoxColumn.HeaderText = "dateEntered";
            this.dateEnteredDataGridViewTextBoxColumn.Name = "dateEnteredDataGridViewTextBoxColumn";
            this.dateEnteredDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateEnteredDataGridViewTextBoxColumn.Visible = false;
            // 
            // notesDataGridViewTextBoxColumn
            // 
            this.notesDataGridViewTextBoxColumn.DataPropertyName = "notes";
            this.notesDataGridViewTextBoxColumn.HeaderText = "notes";
            this.notesDataGridViewTextBoxColumn.Name = "notesDataGridViewTextBoxColumn";
            this.notesDataGridViewTextBoxColumn.ReadOnly = true;
            this.notesDataGridViewTextBoxColumn.Visible = false;
            // 
            // completedDataGridViewTextBoxColumn
            // 
            this.completedDataGridViewTextBoxColumn.DataPropertyName = "completed";
            this.completedDataGridViewTextBoxColumn.HeaderText = "completed";
            this.completedDataGridViewTextBoxColumn.Name = "completedDataGridViewTextBoxColumn";
            this.completedDataGridViewTextBoxColumn.ReadOnly = true;
            this.completedDataGridViewTextBoxColumn.Visible = false;
            // 
            // projectDataGridViewTextBoxColumn
            // 
            this.projectDataGridViewTextBoxColumn.DataPropertyName = "project";
            this.projectDataGridViewTextBoxColumn.HeaderText = "Project";
            this.projectDataGridViewTextBoxColumn.Name = "projectDataGridViewTextBoxColumn";
            this.projectDataGridViewTextBoxColumn.ReadOnly = true;
            this.projectDataGridViewTextBoxColumn.Width = 87;
            // 
            // contextDataGridViewTextBoxColumn
            // 
            this.contextDataGridViewTextBoxColumn.DataPropertyName = "context";
            this.contextDataGridViewTextBoxColumn.HeaderText = "Context";
            this.contextDataGridViewTextBoxColumn.Name = "contextDataGridViewTextBoxColumn";
            this.contextDataGridViewTextBoxColumn.ReadOnly = true;
            this.contextDataGridViewTextBoxColumn.Width = 87;
            // 
            // imporDataGridViewTextBoxColumn
            // 
            this.imporDataGridViewTextBoxColumn.DataPropertyName = "impor";
            this.imporDataGridViewTextBoxColumn.HeaderText = "Imp";
            this.imporDataGridViewTextBoxColumn.Name = "imporDataGridViewTextBoxColumn";
            this.imporDataGridViewTextBoxColumn.ReadOnly = true;
            this.imporDataGridViewTextBoxColumn.Width = 30;
            // 
            // extra1DataGridViewTextBoxColumn
            // 
            this.extra1DataGridViewTextBoxColumn.DataPropertyName = "extra1";
            this.extra1DataGridViewTextBoxColumn.HeaderText = "extra1";
            this.extra1DataGridViewTextBoxColumn.Name = "extra1DataGridViewTextBoxColumn";
            this.extra1DataGridViewTextBoxColumn.ReadOnly = true;
            this.extra1DataGridViewTextBoxColumn.Visible = false;
            // 
            // extra2DataGridViewTextBoxColumn
            // 
            this.extra2DataGridViewTextBoxColumn.DataPropertyName = "extra2";
            this.extra2DataGridViewTextBoxColumn.HeaderText = "extra2";
            this.extra2DataGridViewTextBoxColumn.Name = "extra2DataGridViewTextBoxColumn";
            this.extra2DataGridViewTextBoxColumn.ReadOnly = true;
            this.extra2DataGridViewTextBoxColumn.Visible = false;
            // 
            // extra3DataGridViewTextBoxColumn
            // 
            this.extra3DataGridViewTextBoxColumn.DataPropertyName = "extra3";
            this.extra3DataGridViewTextBoxColumn.HeaderText = "extra3";
            this.extra3DataGridViewTextBoxColumn.Name = "extra3DataGridViewTextBoxColumn";
            this.extra3DataGridViewTextBoxColumn.ReadOnly = true;
            this.extra3DataGridViewTextBoxColumn.Visible = false;
            // 
            // calDateDataGridViewTextBoxColumn
            // 
            this.calDateDataGridViewTextBoxColumn.DataPropertyName = "calDate";
            dataGridViewCellStyle5.Format = "ddd";
            this.calDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.calDateDataGridViewTextBoxColumn.HeaderText = "Day";
            this.calDateDataGridViewTextBoxColumn.Name = "calDateDataGridViewTextBoxColumn";
            this.calDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.calDateDataGridViewTextBoxColumn.Visible = false;
            this.calDateDataGridViewTextBoxColumn.Width = 45;
            // 
            // actionsTableAdapter
            // 
            this.actionsTableAdapter.ClearBeforeFill = true;
            // 
            // ProjectsDataSet
            // 
            this.ProjectsDataSet.DataSetName = "ProjectsDataSet";
            this.ProjectsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ProjectsBS
            // 
            this.ProjectsBS.DataMember = "projects";
            this.ProjectsBS.DataSource = this.ProjectsDataSet;
            // 
            // projectsTableAdapter
            // 
            this.projectsTableAdapter.ClearBeforeFill = true;
            // 
            // ContextDataSet
            // 
            this.ContextDataSet.DataSetName = "ContextDataSet";
            this.ContextDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ContextBS
            // 
            this.ContextBS.DataMember = "context";
            this.ContextBS.DataSource = this.ContextDataSet;
            // 
            // contextTableAdapter
            // 
            this.contextTableAdapter.ClearBeforeFill = true;
            // 
            // CompletedDataSet
            // 
            this.CompletedDataSet.DataSetName = "CompletedDataSet";
            this.CompletedDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CompletedBS
            // 
            this.CompletedBS.DataMember = "completed";
            this.CompletedBS.DataSource = this.CompletedDataSet;
            // 
            // completedTableAdapter
            // 
            this.completedTableAdapter.ClearBeforeFill = true;
            // 
            // frmEasyTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(886, 544);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmEasyTask";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "EasyTask Manager -- Demo limited to 15 tasks";
            this.Load += new System.EventHandler(this.frmEasyTask_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyTaskDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContextBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletedDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletedBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addNewCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem actionCompletedToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tbtAddAction;
        private System.Windows.Forms.ToolStripButton tbtEditAction;
        private System.Windows.Forms.ToolStripButton tbtRemoveAction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtAddCat;
        private System.Windows.Forms.ToolStripButton tbtEditCat;
        private System.Windows.Forms.ToolStripButton tbtDelCat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtPrint;
        private System.Windows.Forms.ToolStripButton tbtSync;
        private System.Windows.Forms.ToolStripButton tbtCompleted;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.BindingSource actionsBindingSource;
        private easyTaskDataSet easyTaskDataSet;
        private EasyTask_Manager.easyTaskDataSetTableAdapters.actionsTableAdapter actionsTableAdapter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editActionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem completedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeActionToolStripMenuItem1;
        private easyTaskDataSet ProjectsDataSet;
        private System.Windows.Forms.BindingSource ProjectsBS;
        private EasyTask_Manager.easyTaskDataSetTableAdapters.projectsTableAdapter projectsTableAdapter;
        private easyTaskDataSet ContextDataSet;
        private System.Windows.Forms.BindingSource ContextBS;
        private EasyTask_Manager.easyTaskDataSetTableAdapters.contextTableAdapter contextTableAdapter;
        private easyTaskDataSet CompletedDataSet;
        private System.Windows.Forms.BindingSource CompletedBS;
        private EasyTask_Manager.easyTaskDataSetTableAdapters.completedTableAdapter completedTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem aboutEasyTaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyFullVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportInPlainTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearCompletedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncPreferencesToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPreviewAction;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker txtPreviewCalDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker txtPreviewDueDate;
        private System.Windows.Forms.ComboBox txtPreviewImportance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPreviewProject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPreviewStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbPreviewContext;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPreviewNotes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.TreeView tvCats;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateEnteredDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn imporDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extra1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extra2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extra3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calDate;
    }
}
