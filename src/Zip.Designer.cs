namespace AutoZipper
{
    partial class Zip
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zip));
            this.btAddFolder = new System.Windows.Forms.Button();
            this.btAddFile = new System.Windows.Forms.Button();
            this.btRemoveSelected = new System.Windows.Forms.Button();
            this.lvZip = new System.Windows.Forms.ListView();
            this.lvColPath = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvColPathZip = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.bwRemoveSelected = new System.ComponentModel.BackgroundWorker();
            this.btSelectAll = new System.Windows.Forms.Button();
            this.btSelectNone = new System.Windows.Forms.Button();
            this.bwSelectAll = new System.ComponentModel.BackgroundWorker();
            this.bwSelectNone = new System.ComponentModel.BackgroundWorker();
            this.bwAddFile = new System.ComponentModel.BackgroundWorker();
            this.btClearList = new System.Windows.Forms.Button();
            this.ckPassword = new System.Windows.Forms.CheckBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.ddEncryption = new System.Windows.Forms.ComboBox();
            this.lbEncryption = new System.Windows.Forms.Label();
            this.ddEncoding = new System.Windows.Forms.ComboBox();
            this.ckEncoding = new System.Windows.Forms.CheckBox();
            this.ddCompressionMethod = new System.Windows.Forms.ComboBox();
            this.lbCompressionLevel = new System.Windows.Forms.Label();
            this.ddCompressionLevel = new System.Windows.Forms.ComboBox();
            this.ckCompression = new System.Windows.Forms.CheckBox();
            this.ssStrip = new System.Windows.Forms.StatusStrip();
            this.pbStrip = new System.Windows.Forms.ToolStripProgressBar();
            this.ssSpacer = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssSpacer2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssSearch = new System.Windows.Forms.ToolStripStatusLabel();
            this.btEditLine = new System.Windows.Forms.Button();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btSearchList = new System.Windows.Forms.Button();
            this.bwSearch = new System.ComponentModel.BackgroundWorker();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.btRun = new System.Windows.Forms.Button();
            this.btCreateEdit = new System.Windows.Forms.Button();
            this.btBrowseZipDestPath = new System.Windows.Forms.Button();
            this.btBrowseProjectDestPath = new System.Windows.Forms.Button();
            this.btBrowseRunExternal = new System.Windows.Forms.Button();
            this.bwDragDrop = new System.ComponentModel.BackgroundWorker();
            this.btAddFolders = new System.Windows.Forms.Button();
            this.bwAddFolders = new System.ComponentModel.BackgroundWorker();
            this.tbZipDestPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbProjectDestPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.bwCreateEdit = new System.ComponentModel.BackgroundWorker();
            this.bwLoadEdit = new System.ComponentModel.BackgroundWorker();
            this.ckCloseCompletion = new System.Windows.Forms.CheckBox();
            this.ckShowCompletion = new System.Windows.Forms.CheckBox();
            this.ttHelp = new System.Windows.Forms.ToolTip(this.components);
            this.btHelpCompression = new System.Windows.Forms.Button();
            this.btHelpEncode = new System.Windows.Forms.Button();
            this.btHelpEncoding = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btHelpZipPath = new System.Windows.Forms.Button();
            this.btHelpRun = new System.Windows.Forms.Button();
            this.tbRunExternal = new System.Windows.Forms.TextBox();
            this.btHelpRunExternal = new System.Windows.Forms.Button();
            this.ckRunExternal = new System.Windows.Forms.CheckBox();
            this.ssStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAddFolder
            // 
            this.btAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("btAddFolder.Image")));
            this.btAddFolder.Location = new System.Drawing.Point(113, 172);
            this.btAddFolder.Name = "btAddFolder";
            this.btAddFolder.Size = new System.Drawing.Size(125, 28);
            this.btAddFolder.TabIndex = 3;
            this.btAddFolder.Text = "Add single folder";
            this.btAddFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddFolder.UseVisualStyleBackColor = true;
            this.btAddFolder.Click += new System.EventHandler(this.btAddFolder_Click);
            // 
            // btAddFile
            // 
            this.btAddFile.Image = ((System.Drawing.Image)(resources.GetObject("btAddFile.Image")));
            this.btAddFile.Location = new System.Drawing.Point(12, 172);
            this.btAddFile.Name = "btAddFile";
            this.btAddFile.Size = new System.Drawing.Size(95, 28);
            this.btAddFile.TabIndex = 4;
            this.btAddFile.Text = "Add file(s) ";
            this.btAddFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddFile.UseVisualStyleBackColor = true;
            this.btAddFile.Click += new System.EventHandler(this.btAddFile_Click);
            // 
            // btRemoveSelected
            // 
            this.btRemoveSelected.Image = ((System.Drawing.Image)(resources.GetObject("btRemoveSelected.Image")));
            this.btRemoveSelected.Location = new System.Drawing.Point(306, 389);
            this.btRemoveSelected.Name = "btRemoveSelected";
            this.btRemoveSelected.Size = new System.Drawing.Size(123, 28);
            this.btRemoveSelected.TabIndex = 6;
            this.btRemoveSelected.Text = "Remove selected";
            this.btRemoveSelected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRemoveSelected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btRemoveSelected, "Hotkey: Delete");
            this.btRemoveSelected.UseVisualStyleBackColor = true;
            this.btRemoveSelected.Click += new System.EventHandler(this.btRemoveSelected_Click);
            // 
            // lvZip
            // 
            this.lvZip.AllowDrop = true;
            this.lvZip.BackColor = System.Drawing.Color.White;
            this.lvZip.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColPath,
            this.lvColPathZip});
            this.lvZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lvZip.FullRowSelect = true;
            this.lvZip.GridLines = true;
            this.lvZip.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvZip.HideSelection = false;
            this.lvZip.LabelWrap = false;
            this.lvZip.Location = new System.Drawing.Point(13, 233);
            this.lvZip.Name = "lvZip";
            this.lvZip.ShowItemToolTips = true;
            this.lvZip.Size = new System.Drawing.Size(507, 150);
            this.lvZip.TabIndex = 7;
            this.lvZip.TabStop = false;
            this.lvZip.UseCompatibleStateImageBehavior = false;
            this.lvZip.View = System.Windows.Forms.View.Details;
            this.lvZip.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvZip_ColumnWidthChanging);
            this.lvZip.SelectedIndexChanged += new System.EventHandler(this.lvZip_SelectedIndexChanged);
            this.lvZip.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvZip_DragDrop);
            this.lvZip.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvZip_DragEnter);
            this.lvZip.DoubleClick += new System.EventHandler(this.lvZip_DoubleClick);
            this.lvZip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvZip_KeyUp);
            // 
            // lvColPath
            // 
            this.lvColPath.Text = "Path to file / folder";
            this.lvColPath.Width = 109;
            // 
            // lvColPathZip
            // 
            this.lvColPathZip.Text = "Path in zip archive";
            this.lvColPathZip.Width = 112;
            // 
            // bwRemoveSelected
            // 
            this.bwRemoveSelected.WorkerReportsProgress = true;
            this.bwRemoveSelected.WorkerSupportsCancellation = true;
            this.bwRemoveSelected.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveSelected_DoWork);
            this.bwRemoveSelected.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRemoveSelected_RunWorkerCompleted);
            // 
            // btSelectAll
            // 
            this.btSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btSelectAll.Image")));
            this.btSelectAll.Location = new System.Drawing.Point(109, 389);
            this.btSelectAll.Name = "btSelectAll";
            this.btSelectAll.Size = new System.Drawing.Size(87, 28);
            this.btSelectAll.TabIndex = 8;
            this.btSelectAll.Text = "Select all";
            this.btSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btSelectAll, "Hotkey: Ctrl+A");
            this.btSelectAll.UseVisualStyleBackColor = true;
            this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
            // 
            // btSelectNone
            // 
            this.btSelectNone.Image = ((System.Drawing.Image)(resources.GetObject("btSelectNone.Image")));
            this.btSelectNone.Location = new System.Drawing.Point(202, 389);
            this.btSelectNone.Name = "btSelectNone";
            this.btSelectNone.Size = new System.Drawing.Size(98, 28);
            this.btSelectNone.TabIndex = 9;
            this.btSelectNone.Text = "Select none";
            this.btSelectNone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSelectNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSelectNone.UseVisualStyleBackColor = true;
            this.btSelectNone.Click += new System.EventHandler(this.btSelectNone_Click);
            // 
            // bwSelectAll
            // 
            this.bwSelectAll.WorkerReportsProgress = true;
            this.bwSelectAll.WorkerSupportsCancellation = true;
            this.bwSelectAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSelectAll_DoWork);
            this.bwSelectAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSelectAll_RunWorkerCompleted);
            // 
            // bwSelectNone
            // 
            this.bwSelectNone.WorkerReportsProgress = true;
            this.bwSelectNone.WorkerSupportsCancellation = true;
            this.bwSelectNone.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSelectNone_DoWork);
            this.bwSelectNone.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSelectNone_RunWorkerCompleted);
            // 
            // bwAddFile
            // 
            this.bwAddFile.WorkerReportsProgress = true;
            this.bwAddFile.WorkerSupportsCancellation = true;
            this.bwAddFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAddFile_DoWork);
            this.bwAddFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwAddFile_RunWorkerCompleted);
            // 
            // btClearList
            // 
            this.btClearList.Image = ((System.Drawing.Image)(resources.GetObject("btClearList.Image")));
            this.btClearList.Location = new System.Drawing.Point(436, 389);
            this.btClearList.Name = "btClearList";
            this.btClearList.Size = new System.Drawing.Size(85, 28);
            this.btClearList.TabIndex = 11;
            this.btClearList.Text = "Clear list";
            this.btClearList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClearList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btClearList.UseVisualStyleBackColor = true;
            this.btClearList.Click += new System.EventHandler(this.btClearList_Click);
            // 
            // ckPassword
            // 
            this.ckPassword.AutoSize = true;
            this.ckPassword.Location = new System.Drawing.Point(13, 136);
            this.ckPassword.Name = "ckPassword";
            this.ckPassword.Size = new System.Drawing.Size(75, 17);
            this.ckPassword.TabIndex = 12;
            this.ckPassword.Text = "Password:";
            this.ckPassword.UseVisualStyleBackColor = true;
            this.ckPassword.CheckedChanged += new System.EventHandler(this.ckPassword_CheckedChanged);
            // 
            // tbPassword
            // 
            this.tbPassword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbPassword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbPassword.Location = new System.Drawing.Point(107, 134);
            this.tbPassword.Multiline = true;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(111, 21);
            this.tbPassword.TabIndex = 13;
            // 
            // ddEncryption
            // 
            this.ddEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddEncryption.FormattingEnabled = true;
            this.ddEncryption.Location = new System.Drawing.Point(289, 134);
            this.ddEncryption.Name = "ddEncryption";
            this.ddEncryption.Size = new System.Drawing.Size(107, 21);
            this.ddEncryption.TabIndex = 14;
            // 
            // lbEncryption
            // 
            this.lbEncryption.AutoSize = true;
            this.lbEncryption.Location = new System.Drawing.Point(223, 137);
            this.lbEncryption.Name = "lbEncryption";
            this.lbEncryption.Size = new System.Drawing.Size(60, 13);
            this.lbEncryption.TabIndex = 15;
            this.lbEncryption.Text = "Encryption:";
            // 
            // ddEncoding
            // 
            this.ddEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddEncoding.FormattingEnabled = true;
            this.ddEncoding.Location = new System.Drawing.Point(107, 106);
            this.ddEncoding.Name = "ddEncoding";
            this.ddEncoding.Size = new System.Drawing.Size(222, 21);
            this.ddEncoding.TabIndex = 16;
            // 
            // ckEncoding
            // 
            this.ckEncoding.AutoSize = true;
            this.ckEncoding.Location = new System.Drawing.Point(13, 108);
            this.ckEncoding.Name = "ckEncoding";
            this.ckEncoding.Size = new System.Drawing.Size(74, 17);
            this.ckEncoding.TabIndex = 17;
            this.ckEncoding.Text = "Encoding:";
            this.ckEncoding.UseVisualStyleBackColor = true;
            this.ckEncoding.CheckedChanged += new System.EventHandler(this.ckEncoding_CheckedChanged);
            // 
            // ddCompressionMethod
            // 
            this.ddCompressionMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddCompressionMethod.FormattingEnabled = true;
            this.ddCompressionMethod.Location = new System.Drawing.Point(107, 78);
            this.ddCompressionMethod.Name = "ddCompressionMethod";
            this.ddCompressionMethod.Size = new System.Drawing.Size(93, 21);
            this.ddCompressionMethod.TabIndex = 19;
            // 
            // lbCompressionLevel
            // 
            this.lbCompressionLevel.AutoSize = true;
            this.lbCompressionLevel.Location = new System.Drawing.Point(206, 81);
            this.lbCompressionLevel.Name = "lbCompressionLevel";
            this.lbCompressionLevel.Size = new System.Drawing.Size(36, 13);
            this.lbCompressionLevel.TabIndex = 20;
            this.lbCompressionLevel.Text = "Level:";
            // 
            // ddCompressionLevel
            // 
            this.ddCompressionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddCompressionLevel.FormattingEnabled = true;
            this.ddCompressionLevel.Location = new System.Drawing.Point(248, 78);
            this.ddCompressionLevel.Name = "ddCompressionLevel";
            this.ddCompressionLevel.Size = new System.Drawing.Size(125, 21);
            this.ddCompressionLevel.TabIndex = 21;
            // 
            // ckCompression
            // 
            this.ckCompression.AutoSize = true;
            this.ckCompression.Checked = true;
            this.ckCompression.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckCompression.Location = new System.Drawing.Point(13, 80);
            this.ckCompression.Name = "ckCompression";
            this.ckCompression.Size = new System.Drawing.Size(89, 17);
            this.ckCompression.TabIndex = 22;
            this.ckCompression.Text = "Compression:";
            this.ckCompression.UseVisualStyleBackColor = true;
            this.ckCompression.CheckedChanged += new System.EventHandler(this.ckCompression_CheckedChanged);
            // 
            // ssStrip
            // 
            this.ssStrip.AutoSize = false;
            this.ssStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbStrip,
            this.ssSpacer,
            this.ssStatus,
            this.ssSpacer2,
            this.ssSearch});
            this.ssStrip.Location = new System.Drawing.Point(0, 570);
            this.ssStrip.Name = "ssStrip";
            this.ssStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ssStrip.Size = new System.Drawing.Size(533, 28);
            this.ssStrip.SizingGrip = false;
            this.ssStrip.TabIndex = 25;
            this.ssStrip.Text = "statusStrip1";
            // 
            // pbStrip
            // 
            this.pbStrip.AutoSize = false;
            this.pbStrip.Name = "pbStrip";
            this.pbStrip.Size = new System.Drawing.Size(170, 22);
            this.pbStrip.Visible = false;
            // 
            // ssSpacer
            // 
            this.ssSpacer.Name = "ssSpacer";
            this.ssSpacer.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.ssSpacer.Size = new System.Drawing.Size(2, 23);
            // 
            // ssStatus
            // 
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(0, 23);
            this.ssStatus.Visible = false;
            // 
            // ssSpacer2
            // 
            this.ssSpacer2.Name = "ssSpacer2";
            this.ssSpacer2.Size = new System.Drawing.Size(516, 23);
            this.ssSpacer2.Spring = true;
            // 
            // ssSearch
            // 
            this.ssSearch.Name = "ssSearch";
            this.ssSearch.Size = new System.Drawing.Size(0, 23);
            // 
            // btEditLine
            // 
            this.btEditLine.Image = ((System.Drawing.Image)(resources.GetObject("btEditLine.Image")));
            this.btEditLine.Location = new System.Drawing.Point(12, 389);
            this.btEditLine.Name = "btEditLine";
            this.btEditLine.Size = new System.Drawing.Size(91, 28);
            this.btEditLine.TabIndex = 27;
            this.btEditLine.Text = "Edit item";
            this.btEditLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btEditLine, "(double click on item)");
            this.btEditLine.UseVisualStyleBackColor = true;
            this.btEditLine.Click += new System.EventHandler(this.btEditLine_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbSearch.Location = new System.Drawing.Point(340, 206);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(147, 20);
            this.tbSearch.TabIndex = 28;
            this.ttMain.SetToolTip(this.tbSearch, "Hotkey: Ctrl+F");
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
            // 
            // btSearchList
            // 
            this.btSearchList.Image = ((System.Drawing.Image)(resources.GetObject("btSearchList.Image")));
            this.btSearchList.Location = new System.Drawing.Point(493, 205);
            this.btSearchList.Name = "btSearchList";
            this.btSearchList.Size = new System.Drawing.Size(28, 22);
            this.btSearchList.TabIndex = 29;
            this.ttMain.SetToolTip(this.btSearchList, "Search (Hotkey: Enter)");
            this.btSearchList.UseVisualStyleBackColor = true;
            this.btSearchList.Click += new System.EventHandler(this.btSearchList_Click);
            // 
            // bwSearch
            // 
            this.bwSearch.WorkerReportsProgress = true;
            this.bwSearch.WorkerSupportsCancellation = true;
            this.bwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSearch_DoWork);
            this.bwSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSearch_RunWorkerCompleted);
            // 
            // btRun
            // 
            this.btRun.Image = ((System.Drawing.Image)(resources.GetObject("btRun.Image")));
            this.btRun.Location = new System.Drawing.Point(12, 498);
            this.btRun.Name = "btRun";
            this.btRun.Size = new System.Drawing.Size(165, 28);
            this.btRun.TabIndex = 47;
            this.btRun.Text = "Run project";
            this.btRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btRun, "Hotkey: F5");
            this.btRun.UseVisualStyleBackColor = true;
            this.btRun.Click += new System.EventHandler(this.btRun_Click);
            // 
            // btCreateEdit
            // 
            this.btCreateEdit.Image = ((System.Drawing.Image)(resources.GetObject("btCreateEdit.Image")));
            this.btCreateEdit.Location = new System.Drawing.Point(12, 531);
            this.btCreateEdit.Name = "btCreateEdit";
            this.btCreateEdit.Size = new System.Drawing.Size(381, 28);
            this.btCreateEdit.TabIndex = 39;
            this.btCreateEdit.Text = "Create project";
            this.btCreateEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCreateEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btCreateEdit, "Hotkey: Ctrl+S");
            this.btCreateEdit.UseVisualStyleBackColor = true;
            this.btCreateEdit.Click += new System.EventHandler(this.btCreateEdit_Click);
            // 
            // btBrowseZipDestPath
            // 
            this.btBrowseZipDestPath.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseZipDestPath.Image")));
            this.btBrowseZipDestPath.Location = new System.Drawing.Point(460, 433);
            this.btBrowseZipDestPath.Name = "btBrowseZipDestPath";
            this.btBrowseZipDestPath.Size = new System.Drawing.Size(28, 22);
            this.btBrowseZipDestPath.TabIndex = 32;
            this.ttMain.SetToolTip(this.btBrowseZipDestPath, "Browse");
            this.btBrowseZipDestPath.UseVisualStyleBackColor = true;
            this.btBrowseZipDestPath.Click += new System.EventHandler(this.btBrowseZipDestPath_Click);
            // 
            // btBrowseProjectDestPath
            // 
            this.btBrowseProjectDestPath.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseProjectDestPath.Image")));
            this.btBrowseProjectDestPath.Location = new System.Drawing.Point(493, 39);
            this.btBrowseProjectDestPath.Name = "btBrowseProjectDestPath";
            this.btBrowseProjectDestPath.Size = new System.Drawing.Size(28, 22);
            this.btBrowseProjectDestPath.TabIndex = 35;
            this.ttMain.SetToolTip(this.btBrowseProjectDestPath, "Browse");
            this.btBrowseProjectDestPath.UseVisualStyleBackColor = true;
            this.btBrowseProjectDestPath.Click += new System.EventHandler(this.btBrowseProjectDestPath_Click);
            // 
            // btBrowseRunExternal
            // 
            this.btBrowseRunExternal.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseRunExternal.Image")));
            this.btBrowseRunExternal.Location = new System.Drawing.Point(460, 460);
            this.btBrowseRunExternal.Name = "btBrowseRunExternal";
            this.btBrowseRunExternal.Size = new System.Drawing.Size(28, 22);
            this.btBrowseRunExternal.TabIndex = 54;
            this.ttMain.SetToolTip(this.btBrowseRunExternal, "Browse");
            this.btBrowseRunExternal.UseVisualStyleBackColor = true;
            this.btBrowseRunExternal.Click += new System.EventHandler(this.btBrowseRunExternal_Click);
            // 
            // bwDragDrop
            // 
            this.bwDragDrop.WorkerReportsProgress = true;
            this.bwDragDrop.WorkerSupportsCancellation = true;
            this.bwDragDrop.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDragDrop_DoWork);
            this.bwDragDrop.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDragDrop_RunWorkerCompleted);
            // 
            // btAddFolders
            // 
            this.btAddFolders.Image = ((System.Drawing.Image)(resources.GetObject("btAddFolders.Image")));
            this.btAddFolders.Location = new System.Drawing.Point(244, 172);
            this.btAddFolders.Name = "btAddFolders";
            this.btAddFolders.Size = new System.Drawing.Size(277, 28);
            this.btAddFolders.TabIndex = 30;
            this.btAddFolders.Text = "Add root folder, first-level subfolders will be added";
            this.btAddFolders.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddFolders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddFolders.UseVisualStyleBackColor = true;
            this.btAddFolders.Click += new System.EventHandler(this.btAddFolders_Click);
            // 
            // bwAddFolders
            // 
            this.bwAddFolders.WorkerReportsProgress = true;
            this.bwAddFolders.WorkerSupportsCancellation = true;
            this.bwAddFolders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAddFolders_DoWork);
            this.bwAddFolders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwAddFolders_RunWorkerCompleted);
            // 
            // tbZipDestPath
            // 
            this.tbZipDestPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbZipDestPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbZipDestPath.Location = new System.Drawing.Point(118, 434);
            this.tbZipDestPath.Name = "tbZipDestPath";
            this.tbZipDestPath.Size = new System.Drawing.Size(336, 20);
            this.tbZipDestPath.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 438);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Save zip archive to:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Save project file to:";
            // 
            // tbProjectDestPath
            // 
            this.tbProjectDestPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbProjectDestPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbProjectDestPath.Location = new System.Drawing.Point(115, 40);
            this.tbProjectDestPath.Name = "tbProjectDestPath";
            this.tbProjectDestPath.Size = new System.Drawing.Size(373, 20);
            this.tbProjectDestPath.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Project title:";
            // 
            // tbTitle
            // 
            this.tbTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbTitle.Location = new System.Drawing.Point(79, 13);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(441, 20);
            this.tbTitle.TabIndex = 38;
            // 
            // bwCreateEdit
            // 
            this.bwCreateEdit.WorkerSupportsCancellation = true;
            this.bwCreateEdit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCreateEdit_DoWork);
            this.bwCreateEdit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCreateEdit_RunWorkerCompleted);
            // 
            // bwLoadEdit
            // 
            this.bwLoadEdit.WorkerSupportsCancellation = true;
            this.bwLoadEdit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoadEdit_DoWork);
            this.bwLoadEdit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoadEdit_RunWorkerCompleted);
            // 
            // ckCloseCompletion
            // 
            this.ckCloseCompletion.AutoSize = true;
            this.ckCloseCompletion.Location = new System.Drawing.Point(400, 504);
            this.ckCloseCompletion.Name = "ckCloseCompletion";
            this.ckCloseCompletion.Size = new System.Drawing.Size(121, 17);
            this.ckCloseCompletion.TabIndex = 41;
            this.ckCloseCompletion.Text = "Close on completion";
            this.ckCloseCompletion.UseVisualStyleBackColor = true;
            // 
            // ckShowCompletion
            // 
            this.ckShowCompletion.AutoSize = true;
            this.ckShowCompletion.Location = new System.Drawing.Point(243, 504);
            this.ckShowCompletion.Name = "ckShowCompletion";
            this.ckShowCompletion.Size = new System.Drawing.Size(151, 17);
            this.ckShowCompletion.TabIndex = 42;
            this.ckShowCompletion.Text = "Show folder on completion";
            this.ckShowCompletion.UseVisualStyleBackColor = true;
            // 
            // ttHelp
            // 
            this.ttHelp.UseAnimation = false;
            this.ttHelp.UseFading = false;
            // 
            // btHelpCompression
            // 
            this.btHelpCompression.AutoSize = true;
            this.btHelpCompression.Image = ((System.Drawing.Image)(resources.GetObject("btHelpCompression.Image")));
            this.btHelpCompression.Location = new System.Drawing.Point(379, 77);
            this.btHelpCompression.Margin = new System.Windows.Forms.Padding(5);
            this.btHelpCompression.Name = "btHelpCompression";
            this.btHelpCompression.Size = new System.Drawing.Size(26, 23);
            this.btHelpCompression.TabIndex = 44;
            this.btHelpCompression.TabStop = false;
            this.btHelpCompression.UseVisualStyleBackColor = true;
            this.btHelpCompression.Click += new System.EventHandler(this.btHelpCompression_Click);
            // 
            // btHelpEncode
            // 
            this.btHelpEncode.AutoSize = true;
            this.btHelpEncode.Image = ((System.Drawing.Image)(resources.GetObject("btHelpEncode.Image")));
            this.btHelpEncode.Location = new System.Drawing.Point(335, 105);
            this.btHelpEncode.Margin = new System.Windows.Forms.Padding(5);
            this.btHelpEncode.Name = "btHelpEncode";
            this.btHelpEncode.Size = new System.Drawing.Size(26, 23);
            this.btHelpEncode.TabIndex = 45;
            this.btHelpEncode.TabStop = false;
            this.btHelpEncode.UseVisualStyleBackColor = true;
            this.btHelpEncode.Click += new System.EventHandler(this.btHelpEncode_Click);
            // 
            // btHelpEncoding
            // 
            this.btHelpEncoding.AutoSize = true;
            this.btHelpEncoding.Image = ((System.Drawing.Image)(resources.GetObject("btHelpEncoding.Image")));
            this.btHelpEncoding.Location = new System.Drawing.Point(329, 105);
            this.btHelpEncoding.Margin = new System.Windows.Forms.Padding(5);
            this.btHelpEncoding.Name = "btHelpEncoding";
            this.btHelpEncoding.Size = new System.Drawing.Size(26, 23);
            this.btHelpEncoding.TabIndex = 45;
            this.btHelpEncoding.TabStop = false;
            this.btHelpEncoding.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(353, 135);
            this.button2.Margin = new System.Windows.Forms.Padding(5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 23);
            this.button2.TabIndex = 46;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.Location = new System.Drawing.Point(399, 531);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(122, 28);
            this.btCancel.TabIndex = 48;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(306, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "Items in zip archive: (hold shift or control to select multiple items)";
            // 
            // btHelpZipPath
            // 
            this.btHelpZipPath.AutoSize = true;
            this.btHelpZipPath.Image = ((System.Drawing.Image)(resources.GetObject("btHelpZipPath.Image")));
            this.btHelpZipPath.Location = new System.Drawing.Point(493, 433);
            this.btHelpZipPath.Margin = new System.Windows.Forms.Padding(5);
            this.btHelpZipPath.Name = "btHelpZipPath";
            this.btHelpZipPath.Size = new System.Drawing.Size(28, 22);
            this.btHelpZipPath.TabIndex = 50;
            this.btHelpZipPath.TabStop = false;
            this.btHelpZipPath.UseVisualStyleBackColor = true;
            this.btHelpZipPath.Click += new System.EventHandler(this.btHelpZipPath_Click);
            // 
            // btHelpRun
            // 
            this.btHelpRun.AutoSize = true;
            this.btHelpRun.Image = ((System.Drawing.Image)(resources.GetObject("btHelpRun.Image")));
            this.btHelpRun.Location = new System.Drawing.Point(182, 498);
            this.btHelpRun.Margin = new System.Windows.Forms.Padding(5);
            this.btHelpRun.Name = "btHelpRun";
            this.btHelpRun.Size = new System.Drawing.Size(33, 28);
            this.btHelpRun.TabIndex = 51;
            this.btHelpRun.TabStop = false;
            this.btHelpRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btHelpRun.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btHelpRun.UseVisualStyleBackColor = true;
            this.btHelpRun.Click += new System.EventHandler(this.btHelpRun_Click);
            // 
            // tbRunExternal
            // 
            this.tbRunExternal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbRunExternal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbRunExternal.Location = new System.Drawing.Point(202, 461);
            this.tbRunExternal.Name = "tbRunExternal";
            this.tbRunExternal.Size = new System.Drawing.Size(252, 20);
            this.tbRunExternal.TabIndex = 53;
            // 
            // btHelpRunExternal
            // 
            this.btHelpRunExternal.AutoSize = true;
            this.btHelpRunExternal.Image = ((System.Drawing.Image)(resources.GetObject("btHelpRunExternal.Image")));
            this.btHelpRunExternal.Location = new System.Drawing.Point(493, 460);
            this.btHelpRunExternal.Margin = new System.Windows.Forms.Padding(5);
            this.btHelpRunExternal.Name = "btHelpRunExternal";
            this.btHelpRunExternal.Size = new System.Drawing.Size(28, 22);
            this.btHelpRunExternal.TabIndex = 55;
            this.btHelpRunExternal.TabStop = false;
            this.btHelpRunExternal.UseVisualStyleBackColor = true;
            this.btHelpRunExternal.Click += new System.EventHandler(this.btHelpRunExternal_Click);
            // 
            // ckRunExternal
            // 
            this.ckRunExternal.AutoSize = true;
            this.ckRunExternal.Location = new System.Drawing.Point(13, 463);
            this.ckRunExternal.Name = "ckRunExternal";
            this.ckRunExternal.Size = new System.Drawing.Size(183, 17);
            this.ckRunExternal.TabIndex = 56;
            this.ckRunExternal.Text = "Run external file after completion:";
            this.ckRunExternal.UseVisualStyleBackColor = true;
            this.ckRunExternal.CheckedChanged += new System.EventHandler(this.ckRunExternal_CheckedChanged);
            // 
            // Zip
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(533, 598);
            this.Controls.Add(this.ckRunExternal);
            this.Controls.Add(this.btHelpRunExternal);
            this.Controls.Add(this.btBrowseRunExternal);
            this.Controls.Add(this.tbRunExternal);
            this.Controls.Add(this.btHelpRun);
            this.Controls.Add(this.btHelpZipPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btRun);
            this.Controls.Add(this.btHelpEncode);
            this.Controls.Add(this.btHelpCompression);
            this.Controls.Add(this.ckShowCompletion);
            this.Controls.Add(this.ckCloseCompletion);
            this.Controls.Add(this.btCreateEdit);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btBrowseProjectDestPath);
            this.Controls.Add(this.tbProjectDestPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btBrowseZipDestPath);
            this.Controls.Add(this.tbZipDestPath);
            this.Controls.Add(this.btAddFolders);
            this.Controls.Add(this.btSearchList);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.btEditLine);
            this.Controls.Add(this.ssStrip);
            this.Controls.Add(this.ckCompression);
            this.Controls.Add(this.ddCompressionLevel);
            this.Controls.Add(this.lbCompressionLevel);
            this.Controls.Add(this.ddCompressionMethod);
            this.Controls.Add(this.ckEncoding);
            this.Controls.Add(this.ddEncoding);
            this.Controls.Add(this.lbEncryption);
            this.Controls.Add(this.ddEncryption);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.ckPassword);
            this.Controls.Add(this.btClearList);
            this.Controls.Add(this.btSelectNone);
            this.Controls.Add(this.btSelectAll);
            this.Controls.Add(this.lvZip);
            this.Controls.Add(this.btRemoveSelected);
            this.Controls.Add(this.btAddFile);
            this.Controls.Add(this.btAddFolder);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Zip";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Deactivate += new System.EventHandler(this.Zip_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Zip_FormClosing);
            this.Load += new System.EventHandler(this.Zip_Load);
            this.Shown += new System.EventHandler(this.Zip_Shown);
            this.LocationChanged += new System.EventHandler(this.Zip_LocationChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Zip_KeyUp);
            this.ssStrip.ResumeLayout(false);
            this.ssStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btAddFolder;
        private System.Windows.Forms.Button btAddFile;
        private System.Windows.Forms.Button btRemoveSelected;
        private System.Windows.Forms.ListView lvZip;
        private System.Windows.Forms.ColumnHeader lvColPath;
        private System.Windows.Forms.ColumnHeader lvColPathZip;
        private System.ComponentModel.BackgroundWorker bwRemoveSelected;
        private System.Windows.Forms.Button btSelectAll;
        private System.Windows.Forms.Button btSelectNone;
        private System.ComponentModel.BackgroundWorker bwSelectAll;
        private System.ComponentModel.BackgroundWorker bwSelectNone;
        private System.ComponentModel.BackgroundWorker bwAddFile;
        private System.Windows.Forms.Button btClearList;
        private System.Windows.Forms.CheckBox ckPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.ComboBox ddEncryption;
        private System.Windows.Forms.Label lbEncryption;
        private System.Windows.Forms.ComboBox ddEncoding;
        private System.Windows.Forms.CheckBox ckEncoding;
        private System.Windows.Forms.ComboBox ddCompressionMethod;
        private System.Windows.Forms.Label lbCompressionLevel;
        private System.Windows.Forms.ComboBox ddCompressionLevel;
        private System.Windows.Forms.CheckBox ckCompression;
        private System.Windows.Forms.StatusStrip ssStrip;
        private System.Windows.Forms.ToolStripStatusLabel ssStatus;
        private System.Windows.Forms.ToolStripProgressBar pbStrip;
        private System.Windows.Forms.ToolStripStatusLabel ssSpacer;
        private System.Windows.Forms.Button btEditLine;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btSearchList;
        private System.ComponentModel.BackgroundWorker bwSearch;
        private System.Windows.Forms.ToolStripStatusLabel ssSpacer2;
        private System.Windows.Forms.ToolStripStatusLabel ssSearch;
        private System.Windows.Forms.ToolTip ttMain;
        private System.ComponentModel.BackgroundWorker bwDragDrop;
        private System.Windows.Forms.Button btAddFolders;
        private System.ComponentModel.BackgroundWorker bwAddFolders;
        private System.Windows.Forms.Button btBrowseZipDestPath;
        private System.Windows.Forms.TextBox tbZipDestPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btBrowseProjectDestPath;
        private System.Windows.Forms.TextBox tbProjectDestPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Button btCreateEdit;
        private System.ComponentModel.BackgroundWorker bwCreateEdit;
        private System.ComponentModel.BackgroundWorker bwLoadEdit;
        private System.Windows.Forms.CheckBox ckCloseCompletion;
        private System.Windows.Forms.CheckBox ckShowCompletion;
        private System.Windows.Forms.ToolTip ttHelp;
        private System.Windows.Forms.Button btHelpCompression;
        private System.Windows.Forms.Button btHelpEncode;
        private System.Windows.Forms.Button btHelpEncoding;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btRun;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btHelpZipPath;
        private System.Windows.Forms.Button btHelpRun;
        private System.Windows.Forms.TextBox tbRunExternal;
        private System.Windows.Forms.Button btBrowseRunExternal;
        private System.Windows.Forms.Button btHelpRunExternal;
        private System.Windows.Forms.CheckBox ckRunExternal;
    }
}
