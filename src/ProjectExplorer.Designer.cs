using System.Windows.Forms;

namespace AutoZipper
{
    partial class ProjectExplorer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectExplorer));
            this.gvProjects = new System.Windows.Forms.DataGridView();
            this.Project = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btCreateProj = new System.Windows.Forms.Button();
            this.btEditProj = new System.Windows.Forms.Button();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.btRemoveProj = new System.Windows.Forms.Button();
            this.btRunProj = new System.Windows.Forms.Button();
            this.btSearchList = new System.Windows.Forms.Button();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btImportProj = new System.Windows.Forms.Button();
            this.ssStrip = new System.Windows.Forms.StatusStrip();
            this.ssSpacer = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssSearch = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gvProjects)).BeginInit();
            this.ssStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvProjects
            // 
            this.gvProjects.AllowDrop = true;
            this.gvProjects.AllowUserToAddRows = false;
            this.gvProjects.AllowUserToDeleteRows = false;
            this.gvProjects.AllowUserToResizeRows = false;
            this.gvProjects.BackgroundColor = System.Drawing.Color.White;
            this.gvProjects.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gvProjects.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvProjects.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gvProjects.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gvProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProjects.ColumnHeadersVisible = false;
            this.gvProjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Project});
            this.gvProjects.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gvProjects.GridColor = System.Drawing.Color.White;
            this.gvProjects.Location = new System.Drawing.Point(13, 85);
            this.gvProjects.MultiSelect = false;
            this.gvProjects.Name = "gvProjects";
            this.gvProjects.ReadOnly = true;
            this.gvProjects.RowHeadersVisible = false;
            this.gvProjects.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvProjects.RowTemplate.Height = 49;
            this.gvProjects.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gvProjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvProjects.ShowCellErrors = false;
            this.gvProjects.Size = new System.Drawing.Size(447, 215);
            this.gvProjects.TabIndex = 0;
            this.gvProjects.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvProjects_RowsAdded);
            this.gvProjects.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvProjects_RowsRemoved);
            this.gvProjects.DragDrop += new System.Windows.Forms.DragEventHandler(this.gvProjects_DragDrop);
            this.gvProjects.DragEnter += new System.Windows.Forms.DragEventHandler(this.gvProjects_DragEnter);
            this.gvProjects.DoubleClick += new System.EventHandler(this.gvProjects_DoubleClick);
            this.gvProjects.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvProjects_KeyUp);
            // 
            // Project
            // 
            this.Project.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Project.DefaultCellStyle = dataGridViewCellStyle1;
            this.Project.HeaderText = "Project";
            this.Project.Name = "Project";
            this.Project.ReadOnly = true;
            this.Project.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Project.Width = 5;
            // 
            // btCreateProj
            // 
            this.btCreateProj.Image = ((System.Drawing.Image)(resources.GetObject("btCreateProj.Image")));
            this.btCreateProj.Location = new System.Drawing.Point(12, 12);
            this.btCreateProj.Name = "btCreateProj";
            this.btCreateProj.Size = new System.Drawing.Size(85, 28);
            this.btCreateProj.TabIndex = 1;
            this.btCreateProj.Text = "Create";
            this.btCreateProj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCreateProj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCreateProj.UseVisualStyleBackColor = true;
            this.btCreateProj.Click += new System.EventHandler(this.btCreateProj_Click);
            // 
            // btEditProj
            // 
            this.btEditProj.Image = ((System.Drawing.Image)(resources.GetObject("btEditProj.Image")));
            this.btEditProj.Location = new System.Drawing.Point(194, 12);
            this.btEditProj.Name = "btEditProj";
            this.btEditProj.Size = new System.Drawing.Size(85, 28);
            this.btEditProj.TabIndex = 2;
            this.btEditProj.Text = "Edit";
            this.btEditProj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEditProj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btEditProj, "(double click on item)");
            this.btEditProj.UseVisualStyleBackColor = true;
            this.btEditProj.Click += new System.EventHandler(this.btEditProj_Click);
            // 
            // btRemoveProj
            // 
            this.btRemoveProj.Image = ((System.Drawing.Image)(resources.GetObject("btRemoveProj.Image")));
            this.btRemoveProj.Location = new System.Drawing.Point(285, 12);
            this.btRemoveProj.Name = "btRemoveProj";
            this.btRemoveProj.Size = new System.Drawing.Size(85, 28);
            this.btRemoveProj.TabIndex = 3;
            this.btRemoveProj.Text = "Remove";
            this.btRemoveProj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRemoveProj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btRemoveProj, "Hotkey: Delete");
            this.btRemoveProj.UseVisualStyleBackColor = true;
            this.btRemoveProj.Click += new System.EventHandler(this.btRemoveProj_Click);
            // 
            // btRunProj
            // 
            this.btRunProj.Image = ((System.Drawing.Image)(resources.GetObject("btRunProj.Image")));
            this.btRunProj.Location = new System.Drawing.Point(376, 12);
            this.btRunProj.Name = "btRunProj";
            this.btRunProj.Size = new System.Drawing.Size(85, 28);
            this.btRunProj.TabIndex = 5;
            this.btRunProj.Text = "Run";
            this.btRunProj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRunProj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btRunProj, "Hotkey: F5");
            this.btRunProj.UseVisualStyleBackColor = true;
            this.btRunProj.Click += new System.EventHandler(this.btRunProj_Click);
            // 
            // btSearchList
            // 
            this.btSearchList.Image = ((System.Drawing.Image)(resources.GetObject("btSearchList.Image")));
            this.btSearchList.Location = new System.Drawing.Point(433, 51);
            this.btSearchList.Name = "btSearchList";
            this.btSearchList.Size = new System.Drawing.Size(28, 22);
            this.btSearchList.TabIndex = 31;
            this.ttMain.SetToolTip(this.btSearchList, "Search (Hotkey: Enter)");
            this.btSearchList.UseVisualStyleBackColor = true;
            this.btSearchList.Click += new System.EventHandler(this.btSearchList_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbSearch.Location = new System.Drawing.Point(13, 52);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(414, 20);
            this.tbSearch.TabIndex = 30;
            this.ttMain.SetToolTip(this.tbSearch, "Hotkey: Ctrl+F");
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
            // 
            // btImportProj
            // 
            this.btImportProj.Image = ((System.Drawing.Image)(resources.GetObject("btImportProj.Image")));
            this.btImportProj.Location = new System.Drawing.Point(103, 12);
            this.btImportProj.Name = "btImportProj";
            this.btImportProj.Size = new System.Drawing.Size(85, 28);
            this.btImportProj.TabIndex = 4;
            this.btImportProj.Text = "Import";
            this.btImportProj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btImportProj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btImportProj.UseVisualStyleBackColor = true;
            this.btImportProj.Click += new System.EventHandler(this.btImportProj_Click);
            // 
            // ssStrip
            // 
            this.ssStrip.AutoSize = false;
            this.ssStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssSpacer,
            this.ssSearch});
            this.ssStrip.Location = new System.Drawing.Point(0, 312);
            this.ssStrip.Name = "ssStrip";
            this.ssStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ssStrip.Size = new System.Drawing.Size(473, 28);
            this.ssStrip.SizingGrip = false;
            this.ssStrip.TabIndex = 32;
            this.ssStrip.Text = "statusStrip1";
            // 
            // ssSpacer
            // 
            this.ssSpacer.Name = "ssSpacer";
            this.ssSpacer.Size = new System.Drawing.Size(458, 23);
            this.ssSpacer.Spring = true;
            // 
            // ssSearch
            // 
            this.ssSearch.Name = "ssSearch";
            this.ssSearch.Size = new System.Drawing.Size(0, 23);
            // 
            // ProjectExplorer
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(473, 340);
            this.Controls.Add(this.ssStrip);
            this.Controls.Add(this.btSearchList);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.btRunProj);
            this.Controls.Add(this.btImportProj);
            this.Controls.Add(this.btRemoveProj);
            this.Controls.Add(this.btEditProj);
            this.Controls.Add(this.btCreateProj);
            this.Controls.Add(this.gvProjects);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ProjectExplorer";
            this.Opacity = 0;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoZipper v1.0";
            this.Load += new System.EventHandler(this.ProjectExplorer_Load);
            this.Shown += new System.EventHandler(this.ProjectExplorer_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProjectExplorer_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gvProjects)).EndInit();
            this.ssStrip.ResumeLayout(false);
            this.ssStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
