/*
 * Shows the saved projects from the shared Projects.projSettings list in a one-column grid and
 * sends create, edit, import, remove and run actions to the Zip and Zipper dialogs. Load reads the
 * settings file as JSON into that list, rebuilds the grid and, when the program was started with a
 * project path, opens the matching project or hands the path to Zip. Grid row indexes are used
 * directly as list indexes, so the grid must be rebuilt with Helper.RefillProjects whenever this
 * form changes the list. The watermark text plus prevSearch and searchIndex drive a find-next
 * search over the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutoZipper
{
    public partial class ProjectExplorer : Form
    {
        /// <summary>
        /// Placeholder shown in gray while the search box is empty and unfocused; the search tells
        /// it from typed text by the GrayText color, not by comparing strings.
        /// </summary>
        string searchWatermark = "Find project";
        /// <summary>
        /// Lowercased filter of the last search; a different filter resets searchIndex so the
        /// search starts again at the top.
        /// </summary>
        string prevSearch = "";
        /// <summary>
        /// Row of the last match, or -1 for none; each search starts one row past it. With matches
        /// at rows 2 and 5, searches select 2, then 5, then report no more and reset, so the fourth
        /// search starts again at row 0.
        /// </summary>
        int searchIndex = -1;

        #region Controls initialization

        /// <summary>
        /// Assigned by InitializeComponent in the designer part of this class.
        /// </summary>
        DataGridView gvProjects;
        DataGridViewTextBoxColumn Project;
        Button btCreateProj;
        Button btEditProj;
        ToolTip ttMain;
        Button btRemoveProj;
        Button btImportProj;
        Button btRunProj;
        Button btSearchList;
        TextBox tbSearch;
        StatusStrip ssStrip;
        ToolStripStatusLabel ssSpacer;
        ToolStripStatusLabel ssSearch;

        #endregion

        public ProjectExplorer()
        {
            InitializeComponent();
        }

        #region helpers

        /// <summary>
        /// Checks whether the current Windows identity is in the built-in Administrators role; Load
        /// uses it to choose between exiting and warning.
        /// </summary>
        public static bool IsAdministrator()
        {
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(identity);
            return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
        #endregion

        #region Events

        private void ProjectExplorer_Load(object sender, EventArgs e)
        {
            tbSearch.ForeColor = System.Drawing.SystemColors.GrayText;
            tbSearch.Text = searchWatermark;

            // If the file is missing, the list keeps its starting contents and the grid is not
            // refilled.
            if (System.IO.File.Exists(Helper.SettingsPath))
            {
                try
                {
                    Projects.projSettings = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Settings>>(FileIO.Read(Helper.SettingsPath));
                }
                catch (Exception ex)
                {
                    // Any read or parse failure is taken as a possible access problem. Only
                    // non-administrators are stopped; an administrator is told of the failure and
                    // continues with the list as it was.
                    if (!IsAdministrator())
                    {
                        // Environment.Exit ends the process at once with code 1, because
                        // Application.Exit alone would let the rest of Load run.
                        MessageBox.Show("Program needs to be run as administrator. Abort.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                        Environment.Exit(1);
                    }
                    else
                    {
                        MessageBox.Show("Error on project list read.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                Helper.RefillProjects(gvProjects, -1);

                // Selecting row 0 gives edit, run and remove a current cell to work on.
                if (gvProjects.Rows.Count > 0)
                {
                    gvProjects.Rows[0].Selected = true;
                    gvProjects.CurrentCell = gvProjects.Rows[0].Cells[0];
                }
            }

            // previously got project from explorer -> get in edit mode now
            if (Program.programMode == Program.mode.fromExplorer)
            {
                // Matches destProj by exact, case-sensitive string equality; the list index found
                // is used as the grid row, which holds only while the grid mirrors the list.
                int i = Projects.projSettings.FindIndex(x => x.destProj == Program.projFromExplorer);

                if (i >= 0)
                {
                    gvProjects.Rows[i].Selected = true;
                    gvProjects.CurrentCell = gvProjects.Rows[i].Cells[0];
                    // Goes through the edit handler so its existence check on the project file
                    // still applies.
                    btEditProj_Click(sender, e);
                }
                else
                {
                    // An unknown path goes to Zip with mode 2, the same call that import and
                    // drag-and-drop make.
                    Zip z = new Zip(2, gvProjects, Program.projFromExplorer);
                    z.ShowDialog();
                }
            }

            // The designer starts the form at Opacity 0, so it stays invisible until loading ends;
            // Form clamps values above 1 to fully opaque.
            this.Opacity = 100;
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            if (tbSearch.Text == searchWatermark)
            {
                tbSearch.Text = "";
                tbSearch.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void tbSearch_Leave(object sender, EventArgs e)
        {
            if (tbSearch.Text.Length == 0)
            {
                tbSearch.Text = searchWatermark;
                tbSearch.ForeColor = System.Drawing.SystemColors.GrayText;
            }
        }

        private void ProjectExplorer_Shown(object sender, EventArgs e)
        {

        }

        private void btCreateProj_Click(object sender, EventArgs e)
        {
            Zip z = new Zip(0, gvProjects, "");
            z.ShowDialog();
        }

        private void btEditProj_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; after a failed search clears the
            // selection this check makes the button do nothing.
            if (gvProjects.CurrentCell != null && gvProjects.CurrentCell.RowIndex >= 0 && gvProjects.SelectedRows.Count == 1)
            {
                // Only opens the editor if the project file still exists on disk.
                if (System.IO.File.Exists(Projects.projSettings[gvProjects.CurrentCell.RowIndex].destProj))
                {
                    Zip z = new Zip(1, gvProjects, "");
                    z.ShowDialog();
                }
                else
                {
                    MessageBox.Show("The project file at that path does not exist anymore.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void gvProjects_DoubleClick(object sender, EventArgs e)
        {
            if (gvProjects.SelectedRows.Count == 1)
            {
                btEditProj_Click(sender, e);
            }
        }

        private void btRemoveProj_Click(object sender, EventArgs e)
        {
            // The && chain short-circuits, so the confirmation only appears once a single current
            // row is known and its title can be read from the list.
            if (gvProjects.CurrentCell != null && gvProjects.CurrentCell.RowIndex >= 0 && gvProjects.SelectedRows.Count == 1 && MessageBox.Show("Are you sure you want to remove \"" + Projects.projSettings[gvProjects.CurrentCell.RowIndex].title + "\"?", "Remove project", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Picks the row to scroll to after removal. With 5 rows, removing row 4 gives 3,
                // the new last row; removing row 1 gives 1, the row that moves up; with a single
                // row it stays 0.
                int firstDisplayedRow = 0;
                int i = gvProjects.CurrentCell.RowIndex;
                if(gvProjects.Rows.Count > 1)
                {
                    if(i == gvProjects.Rows.Count-1)
                    {
                        firstDisplayedRow = gvProjects.Rows.Count-2;
                    }
                    else
                    {
                        firstDisplayedRow = i;
                    }
                }
                // The list is changed first and the grid rebuilt from it, which keeps row indexes
                // aligned with list indexes.
                Projects.projSettings.RemoveAt(i);
                Helper.RefillProjects(gvProjects, -1);

                // Skipped when the last project was removed and the grid is empty.
                if (gvProjects.Rows.Count > 0)
                {
                    gvProjects.FirstDisplayedScrollingRowIndex = firstDisplayedRow;
                }
            }
        }

        private void btImportProj_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDlg = new OpenFileDialog
                                   {
                                       Filter = "AutoZipper project (*.zipper)|*.zipper",
                                       FilterIndex = 1,
                                       Multiselect = false,
                                       Title = "Import project",
                                       RestoreDirectory = true
                                   };

            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                Zip z = new Zip(2, gvProjects, openDlg.FileName);

                z.ShowDialog();
            }
        }

        private void gvProjects_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a copy here; the file type is checked only on drop.
            e.Effect = DragDropEffects.Copy;
        }
        private void gvProjects_DragDrop(object sender, DragEventArgs e)
        {
            // GetData returns null when the dragged data holds no file list, which the next check
            // covers.
            string[] dropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);

            if (dropFiles == null || dropFiles.Length == 0)
            {
                return;
            }

            // Only the first dropped file is used. The extension match ignores case, so
            // ".ZIPPER" is taken too.
            string file = dropFiles[0];

            if (!String.IsNullOrWhiteSpace(file) && System.IO.Path.GetExtension(file).ToLowerInvariant() == ".zipper")
            {
                // reset color
                e.Effect = DragDropEffects.None;

                Zip z = new Zip(2, gvProjects, file);
                z.ShowDialog();
            }
        }

        private void gvProjects_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete is handled on the grid, not the form, so pressing it in the search box
            // removes nothing.
            if (e.KeyCode == Keys.Delete && this.gvProjects.Enabled)
            {
                btRemoveProj_Click(sender, e);
            }
        }

        private void btRunProj_Click(object sender, EventArgs e)
        {
            if (gvProjects.CurrentCell != null && gvProjects.CurrentCell.RowIndex >= 0 && gvProjects.SelectedRows.Count == 1)
            {
                // Unlike edit, no check that the project file exists is made before Zipper gets
                // the path.
                Zipper zr = new Zipper(Projects.projSettings[gvProjects.CurrentCell.RowIndex].destProj);
                zr.ShowDialog();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these form-level keys work while any child control
        /// has focus.
        /// </summary>
        private void ProjectExplorer_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && this.gvProjects.Enabled)
            {
                Application.Exit();
            }

            if (e.KeyCode == Keys.F5 && this.gvProjects.Enabled)
            {
                btRunProj_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.F && this.tbSearch.Enabled)
            {
                this.tbSearch.Focus();
            }
        }

        #endregion

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearchList_Click(sender, e);
            }
        }

        private void btSearchList_Click(object sender, EventArgs e)
        {
            // The color check keeps the watermark from being searched, and an empty grid or blank
            // text does nothing.
            if(gvProjects.Rows.Count > 0 && !String.IsNullOrWhiteSpace(tbSearch.Text) && tbSearch.ForeColor != System.Drawing.SystemColors.GrayText)
            {
                // Clearing first means that a failed search leaves no row selected.
                gvProjects.ClearSelection();
                this.ssSearch.Text = "Searching";
                
                // Both the filter and the cell text are lowercased, so matching ignores case.
                string filter = tbSearch.Text.ToLowerInvariant();

                if(prevSearch != filter)
                {
                    searchIndex = -1;
                    prevSearch = filter;
                }

                searchIndex++;

                for(int i = searchIndex; i < gvProjects.Rows.Count; i++)
                {
                    // Matches on the displayed text of the only column.
                    if(gvProjects.Rows[i].Cells[0].Value.ToString().ToLowerInvariant().Contains(filter))
                    {
                        searchIndex = i;
                        gvProjects.Rows[i].Selected = true;
                        gvProjects.CurrentCell = gvProjects.Rows[i].Cells[0];
                        this.ssSearch.Text = "Found at line " + (i+1);
                        return;
                    }
                }

                this.ssSearch.Text = "No more occurrences found";
                // Resetting makes the next search wrap around to the first row.
                searchIndex = -1;
            }
        }

        private void reCalcColWidth()
        {
            // Sets the column to 125% of the grid's client width, so a client width of 400 gives
            // 500, wider than the grid itself.
            this.gvProjects.Columns[0].MinimumWidth = (int)(this.gvProjects.ClientSize.Width * 1.25);
            this.gvProjects.Columns[0].Width = (int)(this.gvProjects.ClientSize.Width * 1.25);
        }

        /// <summary>
        /// The column width is recomputed on every add and remove, including the bulk rebuilds done
        /// by RefillProjects.
        /// </summary>
        private void gvProjects_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            reCalcColWidth();
        }

        private void gvProjects_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            reCalcColWidth();
        }
    }
}
