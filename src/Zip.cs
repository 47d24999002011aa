/*
 * Builds, edits, imports or test-runs an AutoZipper project: a list of source paths, each paired
 * with a path inside the zip archive, plus a title, output paths, compression, encoding, password
 * and completion settings. The constructor's mode picks the flow: 0 creates, 1 edits the grid's
 * current project, and 2 imports from importPath; modes 1 and 2 read the project JSON on
 * bwLoadEdit before the form can be used. Long list operations share one pattern. A button handler
 * copies what the worker needs into fields, calls Enable(false) and UpdateListProgressReset, then
 * starts a BackgroundWorker whose DoWork reaches the ListView only through synchronous Invoke
 * calls; its RunWorkerCompleted handler calls an OnWorkerComplete variant to restore the controls.
 * Saving serialises a ZipObj to the project file and updates Projects.projSettings and the grid,
 * while Run writes it to Helper.TempRunPath and opens Zipper on it.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using Ookii.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AutoZipper
{
    public partial class Zip : Form
    {
        /// <summary>
        /// Stores the caller's mode, project grid and import path. InitializeComponent must run
        /// first because it creates the controls that Zip_Load later fills. The mode values used
        /// below are 0 for create, 1 for editing the grid's current row and 2 for importing from
        /// importPath.
        /// </summary>
        public Zip(int mode, DataGridView gvProjects, string importPath)
        {
            InitializeComponent();
            this.mode = mode;
            this.gvProjects = gvProjects;
            // Backslashes become forward slashes, so "C:\p\a.zipper" is kept as "C:/p/a.zipper",
            // and that is what LoadEditFill shows as the project path in import mode.
            this.importPath = importPath.Replace("\\", "/");
        }
        string importPath = "";
        private int mode;
        DataGridView gvProjects;
        /// <summary>
        /// Set to true by the first user column resize, after which updateColWidth stops overriding
        /// the widths; nothing here resets it.
        /// </summary>
        bool colSizeChanged = false;
        /// <summary>
        /// The folder last picked in either folder dialog, offered again as the starting folder
        /// while it still exists.
        /// </summary>
        string lastSourceDir = "";
        /// <summary>
        /// Kept in a field because bwAddFolders_DoWork and its completion handler read SelectedPath
        /// after the click handler has returned.
        /// </summary>
        VistaFolderBrowserDialog sfbd;
        /// <summary>
        /// Kept in a field for bwAddFile_DoWork, which reads FileNames on the worker thread.
        /// </summary>
        OpenFileDialog ofd;
        /// <summary>
        /// The number of rows removed so far, the selection count before removal and the last row
        /// index; all are set on the UI thread before bwRemoveSelected starts.
        /// </summary>
        int RemoveSelectedIncr;
        int RemoveSelectedMax;
        int RemoveSelectedMaxLines;
        /// <summary>
        /// A row count taken before a select or save worker starts, so the worker's loop bound does
        /// not follow the live list.
        /// </summary>
        int LvMaxLines;
        /// <summary>
        /// Parallel to ddEncoding's items: entry i holds the code page of item i, filled in the
        /// same order in Zip_Load, so SelectedIndex maps straight to a code page.
        /// </summary>
        int[] ddEncodingCodePages = new int[Encoding.GetEncodings().Length];
        /// <summary>
        /// Search state shared by btSearchList_Click, bwSearch_DoWork and FindItem: the lowered
        /// query, the row count at start, the last query searched, whether the current pass hit,
        /// and the row of the last hit, where -1 means start from the top.
        /// </summary>
        int searchMaxItems;
        string searchWatermark = "Find item";
        string tbSearchText = "";
        string prevSearch = "";
        bool searchFound = false;
        int searchIndex = -1;
        /// <summary>
        /// A copy of the project path taken on the UI thread for bwCreateEdit_DoWork.
        /// </summary>
        string tbProjectDestPathText = "";
        string[] DragDropFiles;
        /// <summary>
        /// True when the save pipeline was started by Run. It then skips the duplicate check,
        /// writes to Helper.TempRunPath and opens Zipper instead of closing.
        /// </summary>
        bool runProj = false;
        string savePath = "";
        /// <summary>
        /// z is the project being written, built from pa (archive paths) and pz (source paths);
        /// zLoad is the project read in modes 1 and 2.
        /// </summary>
        ZipObj z;
        List<string> pa;
        List<string> pz;
        /// <summary>
        /// Holds the exception caught in a worker so the completion handler, which runs on the UI
        /// thread, can show its message.
        /// </summary>
        Exception tempEx = new Exception();
        ZipObj zLoad;

        /// <summary>
        /// Fills the dropdowns, applies defaults and enabled states, then either shows the form at
        /// once (mode 0) or starts loading the project. The designer starts the form at Opacity 0,
        /// so it stays invisible until one of those paths raises it.
        /// </summary>
        private void Zip_Load(object sender, EventArgs e)
        {

            // The search box starts with the grey watermark; btSearchList_Click uses the grey
            // colour to tell the watermark apart from a real query.
            tbSearch.ForeColor = SystemColors.GrayText;
            tbSearch.Text = searchWatermark;

            // set title and button text based on mode
            switch (mode)
            {
                case 0: btCreateEdit.Text = this.Text = "Create project"; break;
                case 1: btCreateEdit.Text = this.Text = "Edit project"; break;
                case 2: btCreateEdit.Text = this.Text = "Import project"; break;
            }

            // set statusstrip padding and other form items
            ssStrip.Padding = new Padding(4);

            // set imagelist for listview to 1px by 20px paths
            ImageList imageListZip = new ImageList();
            // A 1×20 pixel image list gives every list row a height of 20 pixels without showing a
            // visible icon.
            imageListZip.ImageSize = new Size(1, 20);
            lvZip.SmallImageList = imageListZip;

            // set default compression, compression method, encryption, compression level
            ddEncryption.Items.AddRange(Enum.GetNames(typeof(EncryptionAlgorithm)));
            // Unsupported and None are removed, so index 0, the first remaining algorithm name,
            // becomes the default.
            ddEncryption.Items.Remove(EncryptionAlgorithm.Unsupported.ToString());
            ddEncryption.Items.Remove(EncryptionAlgorithm.None.ToString());
            ddEncryption.SelectedIndex = 0;

            int i = 0;
            foreach (EncodingInfo ei in Encoding.GetEncodings())
            {
                // The code page and the display text are written at the same index so the two stay
                // aligned; an item reads as the code page, a space, and the upper-cased encoding
                // name.
                ddEncodingCodePages[i++] = ei.CodePage;
                ddEncoding.Items.Add(ei.CodePage + " " + ei.Name.ToUpperInvariant());
            }
            // The default is the last encoding in the list.
            ddEncoding.SelectedIndex = ddEncoding.Items.Count - 1;

            ddCompressionMethod.Items.AddRange(Enum.GetNames(typeof(CompressionMethod)));
            // None is dropped from the methods, and index 0, the first remaining method, is the
            // default.
            ddCompressionMethod.Items.Remove(CompressionMethod.None.ToString());
            ddCompressionMethod.SelectedIndex = 0;

            // Builds items for levels 1 to 9. Only 1 and 9 carry text labels and the rest are
            // plain ints, so an item's index plus one is always its level.
            for (int j = 1; j < 10; j++)
            {
                if (j == 1)
                {
                    ddCompressionLevel.Items.Add(j + " - Best speed");
                }
                else if (j == 9)
                {
                    ddCompressionLevel.Items.Add(j + " - Best compression");
                }
                else
                {
                    ddCompressionLevel.Items.Add(j);
                }
            }
            // Index 5 is level 6, since CreateEditDoPreSettings saves SelectedIndex + 1.
            ddCompressionLevel.SelectedIndex = 5;

            // set enabled options
            ckCompression_CheckedChanged(sender, e);
            // Calling the CheckedChanged handlers directly sets each dependent control's enabled
            // state from the designer defaults. For example, compression starts checked, so both
            // compression dropdowns start enabled.
            ckEncoding_CheckedChanged(sender, e);
            ckPassword_CheckedChanged(sender, e);
            ckRunExternal_CheckedChanged(sender, e);
            setTooltips();

            // load project if mode != 0
            if (mode == 1 || mode == 2)
            {
                // LoadProject disables the form and raises Opacity itself before its worker runs.
                LoadProject();
            }
            else
            {
                // Makes the new-project form visible right away.
                Opacity = 100;
            }
        }

        /// <summary>
        /// Splits the list's client width with integer division, two-thirds to the source column
        /// and one-third to the archive column, unless the user has resized a column. For a client
        /// width of 503, column 0 gets 503/3*2 = 334 and column 1 gets 167, or 169 when there are
        /// five rows or fewer.
        /// </summary>
        private void updateColWidth()
        {
            if (!colSizeChanged)
            {
                if (lvZip.Items.Count <= 5)
                {
                    lvZip.Columns[0].Width = lvZip.ClientSize.Width / 3 * 2;
                    lvZip.Columns[1].Width = lvZip.ClientSize.Width / 3 + 2;
                }
                else
                {
                    lvZip.Columns[0].Width = lvZip.ClientSize.Width / 3 * 2;
                    lvZip.Columns[1].Width = lvZip.ClientSize.Width / 3;
                }
            }
        }

        /// <summary>
        /// Any user drag of a column edge stops automatic sizing for the rest of the dialog's life.
        /// </summary>
        private void lvZip_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            colSizeChanged = true;
        }

        /// <summary>
        /// Clears the watermark on focus and switches to the normal text colour; a typed query that
        /// equals the watermark text is cleared as well.
        /// </summary>
        private void tbSearch_Enter(object sender, EventArgs e)
        {
            if (tbSearch.Text == searchWatermark)
            {
                tbSearch.Text = "";
                tbSearch.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Restores the grey watermark when focus leaves an empty box.
        /// </summary>
        private void tbSearch_Leave(object sender, EventArgs e)
        {
            if (tbSearch.Text.Length == 0)
            {
                tbSearch.Text = searchWatermark;
                tbSearch.ForeColor = SystemColors.GrayText;
            }
        }

        /// <summary>
        /// Sets the initial column widths and puts focus on the title box.
        /// </summary>
        private void Zip_Shown(object sender, EventArgs e)
        {
            updateColWidth();
            tbTitle.Focus();
        }

        /// <summary>
        /// Opens a save dialog seeded from the current zip path, or from the title when that path
        /// is empty, and stores the choice through Helper.PathFixA.
        /// </summary>
        private void btBrowseZipDestPath_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "Zip archive (*.zip)|*.zip";
            sfd.FilterIndex = 1;
            sfd.Title = "Save zip archive";
            sfd.RestoreDirectory = true;

            sfd.FileName = genFilenameFileDialog(tbZipDestPath);
            // The starting folder is set only when the typed path has an existing directory;
            // otherwise the dialog picks its own.
            if (!string.IsNullOrWhiteSpace(tbZipDestPath.Text) && Directory.Exists(Path.GetDirectoryName(tbZipDestPath.Text)))
            {
                sfd.InitialDirectory = Path.GetDirectoryName(tbZipDestPath.Text);
            }

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                tbZipDestPath.Text = Helper.PathFixA(sfd.FileName);
            }
        }

        /// <summary>
        /// Suggests a file name. It returns the current file name when the box holds a path whose
        /// directory exists, an empty name when that directory is missing, and a name built from
        /// the title when the box is empty. For the title "My Project: v2", the replacements after
        /// PathFix give "My_Project_v2".
        /// </summary>
        private string genFilenameFileDialog(TextBox tb)
        {
            string r = "";
            if (!string.IsNullOrWhiteSpace(tb.Text))
            {
                if (Directory.Exists(Path.GetDirectoryName(tb.Text)))
                {
                    r = Path.GetFileName(tb.Text);
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(tbTitle.Text))
                {
                    r = Helper.PathFix(tbTitle.Text).Replace(" ", "_").Replace(":", "").Replace("\\", "").Replace("/", "");
                }
            }
            return r;
        }
        /// <summary>
        /// Works like the zip browse but for the .zipper project file; the choice is stored through
        /// Helper.PathFix rather than PathFixA.
        /// </summary>
        private void btBrowseProjectDestPath_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "AutoZipper project (*.zipper)|*.zipper";
            sfd.FilterIndex = 1;
            sfd.Title = "Save project file";
            sfd.RestoreDirectory = true;

            sfd.FileName = genFilenameFileDialog(tbProjectDestPath);
            if (!string.IsNullOrWhiteSpace(tbProjectDestPath.Text) && Directory.Exists(Path.GetDirectoryName(tbProjectDestPath.Text)))
            {
                sfd.InitialDirectory = Path.GetDirectoryName(tbProjectDestPath.Text);
            }

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                tbProjectDestPath.Text = Helper.PathFix(sfd.FileName);
            }
        }

        /// <summary>
        /// The compression dropdowns follow the checkbox only while the checkbox itself is enabled.
        /// When Enable(false) has disabled it they are forced off, and Enable(true) calls this
        /// again to restore them from Checked.
        /// </summary>
        private void ckCompression_CheckedChanged(object sender, EventArgs e)
        {
            if (ckCompression.Enabled)
            {
                ddCompressionLevel.Enabled = ddCompressionMethod.Enabled = ckCompression.Checked;
            }
            else
            {
                ddCompressionLevel.Enabled = ddCompressionMethod.Enabled = false;
            }
        }

        /// <summary>
        /// The same rule applies to the encoding dropdown.
        /// </summary>
        private void ckEncoding_CheckedChanged(object sender, EventArgs e)
        {
            if (ckEncoding.Enabled)
            {
                ddEncoding.Enabled = ckEncoding.Checked;
            }
            else
            {
                ddEncoding.Enabled = false;
            }
        }

        /// <summary>
        /// The same rule applies to the password box and the encryption list; checking the box also
        /// moves focus to the password box.
        /// </summary>
        private void ckPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (ckPassword.Enabled)
            {
                tbPassword.Enabled = ddEncryption.Enabled = ckPassword.Checked;
                if (tbPassword.Enabled)
                {
                    tbPassword.Focus();
                }
            }
            else
            {
                tbPassword.Enabled = ddEncryption.Enabled = false;
            }
        }

        /// <summary>
        /// The same rule applies to the external-file box and its browse button.
        /// </summary>
        private void ckRunExternal_CheckedChanged(object sender, EventArgs e)
        {
            if (ckRunExternal.Enabled)
            {
                tbRunExternal.Enabled = btBrowseRunExternal.Enabled = ckRunExternal.Checked;
            }
            else
            {
                tbRunExternal.Enabled = btBrowseRunExternal.Enabled = false;
            }
        }

        /// <summary>
        /// Shows a help button's tooltip just below its bottom-left corner. The screen point one
        /// pixel right of and one pixel below the button is converted back to button coordinates,
        /// so for a 23-pixel-high button the tip appears at (1, 24). Any tip already open is hidden
        /// first.
        /// </summary>
        private void tooltipShow(Button button)
        {
            ttHelp.Hide(this);
            Point btn = button.PointToScreen(System.Drawing.Point.Empty);
            Point message = new Point(btn.X + 1, btn.Y + button.Height + 1);
            ttHelp.Show(ttHelp.GetToolTip(button), button, button.PointToClient(message));
        }

        /// <summary>
        /// Hides an open help tip when the form moves, so it is not left where the button used to
        /// be.
        /// </summary>
        private void Zip_LocationChanged(object sender, EventArgs e)
        {
            ttHelp.Hide(this);
        }

        /// <summary>
        /// Also hides the help tip when the form loses activation.
        /// </summary>
        private void Zip_Deactivate(object sender, EventArgs e)
        {
            ttHelp.Hide(this);
        }

        /// <summary>
        /// The help texts come from the resources. The zip-path and external-file tips put a
        /// heading and the shared HelpPaths text before their own text, separated by blank lines.
        /// </summary>
        private void setTooltips()
        {
            ttHelp.SetToolTip(btHelpCompression, Properties.Resources.HelpCompression);
            ttHelp.SetToolTip(btHelpEncode, Properties.Resources.HelpEncode);
            ttHelp.SetToolTip(btHelpZipPath, "Zip archive path:" + "\r\n\r\n" + Properties.Resources.HelpPaths + "\r\n\r\n" + Properties.Resources.HelpZipPath);
            ttHelp.SetToolTip(btHelpRun, Properties.Resources.HelpRun);
            ttHelp.SetToolTip(btHelpRunExternal, "Run external file:" + "\r\n\r\n" + Properties.Resources.HelpPaths + "\r\n\r\n" + Properties.Resources.HelpRunExternal);
        }

        /// <summary>
        /// The five help click handlers share tooltipShow; sender must be the Button itself.
        /// </summary>
        private void btHelpCompression_Click(object sender, EventArgs e)
        {
            tooltipShow((Button)sender);
        }

        private void btHelpEncode_Click(object sender, EventArgs e)
        {
            tooltipShow((Button)sender);
        }

        private void btHelpZipPath_Click(object sender, EventArgs e)
        {
            tooltipShow((Button)sender);
        }

        private void btHelpRun_Click(object sender, EventArgs e)
        {
            tooltipShow((Button)sender);
        }

        private void btHelpRunExternal_Click(object sender, EventArgs e)
        {
            tooltipShow((Button)sender);
        }

        /// <summary>
        /// Disables the control tree depth-first, children before their parent, and repaints each
        /// control immediately.
        /// </summary>
        private void DisableControls(Control con)
        {
            foreach (Control c in con.Controls)
                DisableControls(c);

            con.Enabled = false;
            con.Refresh();
        }

        /// <summary>
        /// The mirror of DisableControls. It enables every control, so controls that should stay
        /// off must be re-derived afterwards, which Enable does.
        /// </summary>
        private void EnableControls(Control con)
        {
            foreach (Control c in con.Controls)
                EnableControls(c);

            con.Enabled = true;
            con.Refresh();
        }

        /// <summary>
        /// Enables a control and every ancestor up to the form while leaving siblings untouched;
        /// Enable uses it to keep the status strip active while everything else is off.
        /// </summary>
        private void EnableSingleControl(Control con)
        {
            if (con != null)
            {
                con.Enabled = true;
                EnableSingleControl(con.Parent);
            }

        }

        /// <summary>
        /// Locks or unlocks the form around a worker. Enable(false) suspends list drawing with
        /// BeginUpdate, disables everything, and re-enables the status strip and its parent chain,
        /// which re-enables the form itself but not its other children. It then runs the
        /// CheckedChanged handlers so dependent inputs stay off. Enable(true) re-enables
        /// everything, re-derives dependent inputs from their checkboxes and resumes drawing with
        /// EndUpdate, so the two calls belong in pairs.
        /// </summary>
        private void Enable(bool b)
        {
            ttHelp.Hide(this);
            if (!b)
            {
                lvZip.BeginUpdate();
                DisableControls(this);
                EnableSingleControl(ssStrip);
                ckCompression_CheckedChanged(this, new EventArgs());
                ckEncoding_CheckedChanged(this, new EventArgs());
                ckPassword_CheckedChanged(this, new EventArgs());
                ckRunExternal_CheckedChanged(this, new EventArgs());
            }
            else
            {
                EnableControls(this);
                ckCompression_CheckedChanged(this, new EventArgs());
                ckEncoding_CheckedChanged(this, new EventArgs());
                ckPassword_CheckedChanged(this, new EventArgs());
                ckRunExternal_CheckedChanged(this, new EventArgs());
                lvZip.EndUpdate();
            }
            Refresh();
        }

        /// <summary>
        /// Sets the status text and zeroes the bar; both stay hidden until a progress update
        /// arrives with a large enough total.
        /// </summary>
        private void UpdateListProgressReset(string status)
        {
            ssStatus.Text = status;
            pbStrip.Value = 0;
        }

        /// <summary>
        /// Shows the status label and bar only for totals of 500 or more, so jobs with smaller
        /// totals never show them. It then sets the bar to current as a percentage of max; for
        /// example, 250 of 1000 gives 25.
        /// </summary>
        private void UpdateListProgressDo(double current, double max)
        {
            if ((max >= 500) && (!ssStatus.Visible) && (!pbStrip.Visible))
            {
                ssStatus.Visible = true;
                pbStrip.Visible = true;
                ssStrip.Refresh();
            }
            pbStrip.Value = (int)(100.0 / max * current);
        }

        /// <summary>
        /// The worker-side entry point, which marshals the update onto the UI thread through
        /// doInGUI.
        /// </summary>
        private void UpdateListProgress(double current, double max)
        {
            doInGUI(new Action(() =>
               {
                   UpdateListProgressDo(current, max);
               }));
        }

        /// <summary>
        /// Shared worker cleanup: sets the enabled state, resizes the columns, fills and then hides
        /// the bar and label, and returns focus to the list.
        /// </summary>
        private void OnWorkerCompleteBase(bool enable)
        {
            Enable(enable);
            updateColWidth();
            pbStrip.Value = 100;
            ssStatus.Visible = false;
            pbStrip.Visible = false;
            this.Focus();
            lvZip.Focus();
        }

        /// <summary>
        /// Normal completion re-enables the form and clears the search status, and searchIndex -1
        /// makes the next search start at the first row.
        /// </summary>
        private void OnWorkerComplete()
        {
            OnWorkerCompleteBase(true);
            ssSearch.Text = "";
            searchIndex = -1;
        }

        /// <summary>
        /// A completion that leaves the form disabled, used before the dialog closes after a save;
        /// the bool only selects this overload.
        /// </summary>
        private void OnWorkerComplete(bool doNotEnable)
        {
            OnWorkerCompleteBase(false);
            ssSearch.Text = "";
            searchIndex = -1;
        }

        /// <summary>
        /// Search completion keeps searchIndex and the result text, so pressing Enter again resumes
        /// after the last hit.
        /// </summary>
        private void OnWorkerCompleteSearch()
        {
            OnWorkerCompleteBase(true);
        }

        /// <summary>
        /// Adds one folder directly on the UI thread, without a worker; OnWorkerComplete still
        /// runs, so the columns and search state are reset as after other list changes.
        /// </summary>
        private void btAddFolder_Click(object sender, EventArgs e)
        {
            sfbd = new VistaFolderBrowserDialog();
            sfbd.Description = "Add single folder";
            if (!VistaFolderBrowserDialog.IsVistaFolderDialogSupported) { sfbd.Description = "Select a folder:"; }
            sfbd.UseDescriptionForTitle = true;
            sfbd.ShowNewFolderButton = true;

            // An empty SelectedPath lets the dialog choose its own starting folder when the
            // remembered folder is gone.
            sfbd.SelectedPath = (Directory.Exists(lastSourceDir) ? lastSourceDir : "");

            if (sfbd.ShowDialog(this) == DialogResult.OK)
            {
                UpdateListProgressReset("Add folder");
                lastSourceDir = sfbd.SelectedPath;
                ListViewItem i = new ListViewItem();
                // The source path gets a trailing '/' unless PathFixA already ended it with one,
                // so "D:/docs/work" becomes "D:/docs/work/".
                i.Text = Helper.PathFixA(sfbd.SelectedPath) + ((Helper.PathFixA(sfbd.SelectedPath)[Helper.PathFixA(sfbd.SelectedPath).Length - 1] == '/') ? "" : "/");
                string dirName = new DirectoryInfo(sfbd.SelectedPath).Name;
                // A drive root's DirectoryInfo name equals its root string, so "C:\" gets the
                // archive path "/" while "D:\docs\work" gets "/work/".
                i.SubItems.Add((new DirectoryInfo(sfbd.SelectedPath).Root.ToString() == dirName ? "" : "/" + dirName) + "/");
                lvZip.Items.Add(i);
                lvZip.EnsureVisible(lvZip.Items.Count - 1);
                OnWorkerComplete();
            }
        }

        /// <summary>
        /// Picks a root folder and lets bwAddFolders add each of its immediate subfolders as a
        /// separate row; the root itself is not added.
        /// </summary>
        private void btAddFolders_Click(object sender, EventArgs e)
        {
            sfbd = new VistaFolderBrowserDialog();
            sfbd.Description = "Add root folder ( first-level subfolders will be added )";
            if (!VistaFolderBrowserDialog.IsVistaFolderDialogSupported) { sfbd.Description = "Select a root folder:"; }
            sfbd.UseDescriptionForTitle = true;
            sfbd.ShowNewFolderButton = true;

            sfbd.SelectedPath = (Directory.Exists(lastSourceDir) ? lastSourceDir : "");

            if (sfbd.ShowDialog(this) == DialogResult.OK)
            {
                lastSourceDir = sfbd.SelectedPath;
                Enable(false);
                UpdateListProgressReset("Add folders");
                bwAddFolders.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread through doInGUI and builds a row like btAddFolder does, but always
        /// uses "/name/" as the archive path.
        /// </summary>
        private void AddFoldersDo(string dir)
        {
            ListViewItem i = new ListViewItem();
            i.Text = Helper.PathFixA(dir) + ((Helper.PathFixA(dir)[Helper.PathFixA(dir).Length - 1] == '/') ? "" : "/");
            i.SubItems.Add("/" + new DirectoryInfo(dir).Name + "/");
            lvZip.Items.Add(i);
        }
        /// <summary>
        /// Enumerates only first-level subfolders, so files directly inside the root are not added.
        /// Every 100 folders it reports progress, recounting the subfolders with GetDirectories
        /// each time to get the total.
        /// </summary>
        private void bwAddFolders_DoWork(object sender, DoWorkEventArgs e)
        {
            int j = 0;
            foreach (string dir in Directory.EnumerateDirectories(sfbd.SelectedPath))
            {
                // Invoke blocks until the row is added; a failure inside is swallowed by doInGUI,
                // and that folder is simply not added.
                doInGUI(new Action(() =>
                {
                    AddFoldersDo(dir);
                }));

                j++;
                if (j % 100 == 0)
                {
                    UpdateListProgress(j, Directory.GetDirectories(sfbd.SelectedPath).Length);
                }
            }
        }

        private void bwAddFolders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
            // Scrolls to the last row only when the root had subfolders.
            if (Directory.GetDirectories(sfbd.SelectedPath).Length != 0) { lvZip.EnsureVisible(lvZip.Items.Count - 1); }
        }

        /// <summary>
        /// A multiselect file dialog; bwAddFile_DoWork reads the chosen names later through ofd.
        /// </summary>
        private void btAddFile_Click(object sender, EventArgs e)
        {
            ofd = new OpenFileDialog();
            ofd.Filter = "All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Multiselect = true;
            ofd.Title = "Add file(s)";
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Enable(false);
                UpdateListProgressReset("Add file(s)");
                bwAddFile.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Each file becomes a row with its Helper.PathFix path as the source and "/" plus its file
        /// name as the archive path, so "C:/a/b.txt" gives "/b.txt".
        /// </summary>
        private void AddFileDo(string file)
        {
            ListViewItem i = new ListViewItem();
            i.Text = Helper.PathFix(file);
            i.SubItems.Add("/" + Path.GetFileName(file));
            lvZip.Items.Add(i);
        }
        /// <summary>
        /// Adds files one Invoke at a time and reports progress every 100 files against the total
        /// number selected.
        /// </summary>
        private void bwAddFile_DoWork(object sender, DoWorkEventArgs e)
        {
            int j = 0;
            foreach (string file in ofd.FileNames)
            {
                doInGUI(new Action(() =>
                {
                    AddFileDo(file);
                }));
                j++;
                if (j % 100 == 0)
                {
                    UpdateListProgress(j, ofd.FileNames.Length);
                }
            }

        }

        private void bwAddFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
            lvZip.EnsureVisible(lvZip.Items.Count - 1);
        }

        /// <summary>
        /// Starts only when something is selected, and copies the selection count and last row
        /// index into fields for the worker.
        /// </summary>
        private void btRemoveSelected_Click(object sender, EventArgs e)
        {
            if (lvZip.SelectedItems.Count > 0)
            {
                Enable(false);
                RemoveSelectedIncr = 0;
                RemoveSelectedMax = lvZip.SelectedItems.Count;
                RemoveSelectedMaxLines = lvZip.Items.Count - 1;
                UpdateListProgressReset("Remove selected");
                bwRemoveSelected.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on the UI thread: removes row i if it is selected and counts it. Progress is
        /// reported when the row index, rather than the count, is a multiple of 150.
        /// </summary>
        private void removeSelectedDo(int i)
        {
            if (lvZip.Items[i].Selected)
            {
                RemoveSelectedIncr++;
                if (i % 150 == 0)
                {
                    UpdateListProgress(RemoveSelectedIncr, RemoveSelectedMax);
                }

                lvZip.Items.RemoveAt(i);
            }
        }
        /// <summary>
        /// Walks from the last row to the first so each RemoveAt shifts only rows already visited;
        /// walking forward would skip the row after each removal.
        /// </summary>
        private void bwRemoveSelected_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = RemoveSelectedMaxLines; i >= 0; i--)
            {
                doInGUI(new Action(() =>
                {
                    removeSelectedDo(i);
                }));
            }
        }

        private void bwRemoveSelected_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
        }

        /// <summary>
        /// Selects the rows on a worker, one Invoke at a time, with the row count held in
        /// LvMaxLines.
        /// </summary>
        private void btSelectAll_Click(object sender, EventArgs e)
        {
            if (lvZip.Items.Count > 0)
            {
                LvMaxLines = lvZip.Items.Count;
                Enable(false);
                UpdateListProgressReset("Select all");
                bwSelectAll.RunWorkerAsync();
            }
        }
        private void selectAllDo(int i)
        {
            lvZip.Items[i].Selected = true;
        }

        /// <summary>
        /// Reports progress every 500 rows, starting at row 0, so a 1000-row list reports 0 and
        /// then 50.
        /// </summary>
        private void bwSelectAll_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < LvMaxLines; i++)
            {
                doInGUI(new Action(() =>
                {
                    selectAllDo(i);
                }));
                if (i % 500 == 0)
                {
                    UpdateListProgress(i, LvMaxLines);
                }

            }
        }

        private void bwSelectAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
        }

        private void btSelectNone_Click(object sender, EventArgs e)
        {
            if (lvZip.Items.Count > 0)
            {
                LvMaxLines = lvZip.Items.Count;
                Enable(false);
                UpdateListProgressReset("Select none");
                bwSelectNone.RunWorkerAsync();
            }
        }
        private void selectNoneDo(int i)
        {
            lvZip.Items[i].Selected = false;
        }

        /// <summary>
        /// The mirror of bwSelectAll_DoWork, clearing each row's selection.
        /// </summary>
        private void bwSelectNone_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < LvMaxLines; i++)
            {
                doInGUI(new Action(() =>
                {
                    selectNoneDo(i);
                }));
                if (i % 500 == 0)
                {
                    UpdateListProgress(i, LvMaxLines);
                }
            }
        }

        private void bwSelectNone_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
        }

        /// <summary>
        /// Asks before clearing a non-empty list; clearing also empties the search box and restores
        /// its watermark through tbSearch_Leave.
        /// </summary>
        private void btClearList_Click(object sender, EventArgs e)
        {
            if (lvZip.Items.Count > 0 && MessageBox.Show("Are you sure you want to clear the list?", "Clear list", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                UpdateListProgressReset("Clear list");
                lvZip.Items.Clear();
                tbSearch.Text = "";
                tbSearch_Leave(sender, e);
                OnWorkerComplete();
            }
        }

        /// <summary>
        /// Runs the action synchronously on the UI thread. Any exception from the action or from
        /// Invoke is discarded, so callers that need to see failures call Invoke directly.
        /// </summary>
        private void doInGUI(Action function)
        {
            try
            {
                Invoke(new MethodInvoker(() => { function(); }));
            }
            catch { }
        }

        /// <summary>
        /// A double-click opens the editor only when exactly one row is selected.
        /// </summary>
        private void lvZip_DoubleClick(object sender, EventArgs e)
        {
            if (lvZip.SelectedItems.Count == 1)
            {
                btEditLine_Click(sender, e);
            }
        }

        /// <summary>
        /// LineEdit receives the whole ListView and is shown modally.
        /// </summary>
        private void btEditLine_Click(object sender, EventArgs e)
        {
            if (lvZip.SelectedItems.Count == 1)
            {
                LineEdit lineEdit = new LineEdit(lvZip);
                lineEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Pressing Enter in the search box runs the search.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearchList_Click(sender, e);
            }
        }

        /// <summary>
        /// Starts a search only for non-blank text that is not the grey watermark; the query is
        /// lowered once here so FindItem matches without regard to case.
        /// </summary>
        private void btSearchList_Click(object sender, EventArgs e)
        {
            if (lvZip.Items.Count > 0 && !string.IsNullOrWhiteSpace(tbSearch.Text) && tbSearch.ForeColor != SystemColors.GrayText)
            {
                searchFound = false;
                tbSearchText = tbSearch.Text.ToLowerInvariant();
                searchMaxItems = lvZip.Items.Count;
                Enable(false);
                UpdateListProgressReset("Find");
                bwSearch.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Matches only the source path column. On a hit it clears every selection, selects and
        /// scrolls to the row, and sets the status text; the text is written after the selection
        /// changes because lvZip_SelectedIndexChanged clears it.
        /// </summary>
        private void FindItem(int i, string curSearch)
        {
            if (lvZip.Items[i].SubItems[0].Text.ToLowerInvariant().Contains(curSearch))
            {
                searchIndex = i;
                foreach (ListViewItem item in lvZip.Items)
                {
                    item.Selected = false;
                }
                lvZip.Items[searchIndex].Selected = true;
                lvZip.EnsureVisible(searchIndex);
                ssSearch.Text = "Found at line " + (i + 1);
                searchFound = true;
                return;
            }
        }
        private void bwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            doInGUI(new Action(() => { ssSearch.Text = "Searching"; }));
            string curSearch = tbSearchText;
            if (prevSearch != curSearch)
            {
                searchIndex = -1;
                prevSearch = curSearch;
            }
            searchIndex++;
            for (int i = searchIndex; i < searchMaxItems; i++)
            {
                doInGUI(new Action(() => 
                {
                    FindItem(i, curSearch);
                }));
                // FindItem sets searchFound inside the Invoke, which has finished by the time the
                // flag is read here.
                if (searchFound)
                {
                    return;
                }

                // Reports progress every 50 rows.
                if (i % 50 == 0)
                {
                    UpdateListProgress(i, searchMaxItems);
                }
            }
            doInGUI(new Action(() => { ssSearch.Text = "No more occurrences found"; }));
            searchIndex = -1;
        }

        private void bwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerCompleteSearch();
            tbSearch.Focus();
        }

        /// <summary>
        /// Any change of selection clears the search result text.
        /// </summary>
        private void lvZip_SelectedIndexChanged(object sender, EventArgs e)
        {
            ssSearch.Text = "";
        }

        /// <summary>
        /// Each shortcut works only while its control is enabled, which is not the case while a
        /// worker runs.
        /// </summary>
        private void lvZip_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A && btSelectAll.Enabled)
            {
                btSelectAll_Click(sender, e);
            }

            if (e.KeyCode == Keys.Delete && lvZip.Enabled)
            {
                btRemoveSelected_Click(sender, e);
            }
        }

        /// <summary>
        /// Form-level hotkeys reach this handler because KeyPreview is on. Each one is gated on
        /// lvZip or tbSearch, which Enable(false) disables, so the hotkeys are ignored while a
        /// worker runs.
        /// </summary>
        private void Zip_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && lvZip.Enabled)
            {
                btRun_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.F && tbSearch.Enabled)
            {
                tbSearch.Focus();
            }

            if (e.Control && e.KeyCode == Keys.S && lvZip.Enabled)
            {
                btCreateEdit_Click(sender, e);
            }
        }

        /// <summary>
        /// Any drag over the list is shown as a copy; DragDrop checks the data itself.
        /// </summary>
        private void lvZip_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void lvZip_DragDrop(object sender, DragEventArgs e)
        {
            // Drops that carry no file list give null and are ignored.
            DragDropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (DragDropFiles != null && DragDropFiles.Length != 0)
            {
                Enable(false);
                UpdateListProgressReset("Add drop");
                bwDragDrop.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Adds a dropped path only if it still exists as a file or folder; files get "/name" and
        /// folders "/name/" as the archive path. i is one-based, so progress is reported on the
        /// 50th, 100th and later dropped items when those items exist.
        /// </summary>
        private void DragDropAdd(int i, string file)
        {
            if (File.Exists(file) || Directory.Exists(file))
            {
                ListViewItem item = new ListViewItem();
                item.Text = Helper.PathFix(file);
                if (File.Exists(file))
                {
                    item.SubItems.Add(Helper.PathFix("/" + Path.GetFileName(file)));
                }
                else if (Directory.Exists(file))
                {
                    item.SubItems.Add(Helper.PathFix("/" + new DirectoryInfo(file).Name + "/"));
                }
                lvZip.Items.Add(item);

                if (i % 50 == 0)
                {
                    UpdateListProgress(i, DragDropFiles.Length);
                }
            }
        }
        private void bwDragDrop_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;

            // i is incremented before the Invoke, and the blocking Invoke reads it before the next
            // increment.
            foreach (string file in DragDropFiles)
            {
                i++;
                doInGUI(new Action(() =>
                {
                    DragDropAdd(i, file);
                }));
            }
        }

        private void bwDragDrop_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
            lvZip.EnsureVisible(lvZip.Items.Count - 1);

        }

        /// <summary>
        /// The save path; Run uses the same CreateEditDo with runProj set to true.
        /// </summary>
        private void btCreateEdit_Click(object sender, EventArgs e)
        {
            runProj = false;
            CreateEditDo();
        }

        /// <summary>
        /// Validates and normalises the form, then starts bwCreateEdit. The project path gets
        /// ".zipper" unless it already ends in it, in any case. The zip path gets ".zip" unless its
        /// extension is exactly ".zip", so "out.ZIP" becomes "out.ZIP.zip". The title, project path
        /// and zip path must all be non-blank, even for Run.
        /// </summary>
        private void CreateEditDo()
        {
            if (lvZip.Items.Count > 0)
            {

                tbProjectDestPath.Text = Helper.PathFix(tbProjectDestPath.Text);
                tbZipDestPath.Text = Helper.PathFixA(tbZipDestPath.Text);
                if (!string.IsNullOrWhiteSpace(tbProjectDestPath.Text) && Path.GetExtension(tbProjectDestPath.Text).ToLowerInvariant() != ".zipper")
                {
                    tbProjectDestPath.Text = tbProjectDestPath.Text + ".zipper";
                }

                if (!string.IsNullOrWhiteSpace(tbZipDestPath.Text) && Path.GetExtension(tbZipDestPath.Text) != ".zip")
                {
                    tbZipDestPath.Text = tbZipDestPath.Text + ".zip";
                }
                tbRunExternal.Text = Helper.PathFixA(tbRunExternal.Text);

                if (!string.IsNullOrWhiteSpace(tbProjectDestPath.Text) && !string.IsNullOrWhiteSpace(tbZipDestPath.Text) && !string.IsNullOrWhiteSpace(tbTitle.Text))
                {
                    bool alreadyIncluded = false;
                    // Checks for a duplicate among known projects, ignoring case; Run skips the
                    // check. In edit mode the row being edited may keep its own path; that row is
                    // found by using the grid's current row index as an index into
                    // Projects.projSettings.
                    if (!runProj)
                    {
                        for (int i = 0; i < Projects.projSettings.Count; i++)
                        {
                            if (Projects.projSettings[i].destProj.ToLowerInvariant() == tbProjectDestPath.Text.ToLowerInvariant())
                            {
                                if ((mode == 0) || (mode == 2) || ((mode == 1) && (i != gvProjects.CurrentCell.RowIndex)))
                                {
                                    alreadyIncluded = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (!alreadyIncluded)
                    {
                        // Values the worker needs are copied here on the UI thread before it
                        // starts.
                        tbProjectDestPathText = tbProjectDestPath.Text;
                        LvMaxLines = lvZip.Items.Count;
                        Enable(false);

                        string stat = "";
                        switch (mode)
                        {
                            case 0: stat = "Create project"; break;
                            case 1: stat = "Edit project"; break;
                            case 2: stat = "Import project"; break;
                        }
                        if (runProj) { stat = "Run project"; }

                        UpdateListProgressReset(stat);
                        // New objects are created for each run, so a second Run, or a save after a
                        // Run, starts from empty lists.
                        z = new ZipObj();
                        pa = new List<string>();
                        pz = new List<string>();
                        bwCreateEdit.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBox.Show("This project file is already included in AutoZipper.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("Project title, project file and zip archive paths must not be empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show("You must add at least one file or folder to proceed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies every setting into z on the UI thread. The compression level is stored as index +
        /// 1, and the encoding as both its code page and its display text; LoadEditFill uses the
        /// display text to reselect the item.
        /// </summary>
        private void CreateEditDoPreSettings()
        {
            z.title = tbTitle.Text;

            z.destZip = Helper.PathFixA(tbZipDestPath.Text);
            z.destProj = Helper.PathFix(tbProjectDestPath.Text);

            z.ckCompression = ckCompression.Checked;
            z.ckEncoding = ckEncoding.Checked;
            z.ckPassword = ckPassword.Checked;

            z.compressionMethod = ddCompressionMethod.SelectedItem.ToString();
            z.compressionLevel = ddCompressionLevel.SelectedIndex + 1;
            z.encoding = ddEncodingCodePages[ddEncoding.SelectedIndex];
            z.encodingItem = ddEncoding.SelectedItem.ToString();
            z.password = tbPassword.Text;
            z.encryption = ddEncryption.SelectedItem.ToString();

            z.ckCloseCompletion = ckCloseCompletion.Checked;
            z.ckShowCompletion = ckShowCompletion.Checked;

            z.ckRunExternal = ckRunExternal.Checked;
            z.runExternal = tbRunExternal.Text;
        }
        /// <summary>
        /// Column 0 (the source path) goes to pz and column 1 (the archive path) to pa, so the two
        /// lists stay index-aligned.
        /// </summary>
        private void CreateEditDoFillList(int i)
        {
            pz.Add(lvZip.Items[i].SubItems[0].Text);
            pa.Add(lvZip.Items[i].SubItems[1].Text);
        }
        /// <summary>
        /// Builds z through UI-thread calls, then serialises it to indented JSON and writes it from
        /// the worker thread. A failure is stored in tempEx and flagged through e.Cancel, which the
        /// completion handler reads as Cancelled.
        /// </summary>
        private void bwCreateEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Form settings are read on the UI thread before the list rows. Invoke, unlike
                // doInGUI, hands a failure on to the catch below.
                Invoke(new Action(() => { CreateEditDoPreSettings(); }));
                // Filling the list moves the bar at most halfway: with 1000 rows, row 900 gives
                // 900 of 2000, which is 45.
                for (int i = 0; i < LvMaxLines; i++)
                {
                    Invoke(new Action(() =>
                    {
                        CreateEditDoFillList(i);
                    }));
                    if (i % 100 == 0)
                    {
                        UpdateListProgress(i, (LvMaxLines * 2));
                    }
                }
                z.pathZip = pz;
                z.pathArchive = pa;
                // A save writes the chosen project file; Run writes to Helper.TempRunPath and
                // leaves the project file untouched.
                if (!runProj)
                {
                    savePath = Helper.PathFix(tbProjectDestPathText);
                }
                else
                {
                    savePath = Helper.TempRunPath;
                }
                FileIO.Write(savePath, JsonConvert.SerializeObject(z, Formatting.Indented));
            }
            catch (Exception ex)
            {
                tempEx = ex;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On failure the form is re-enabled and the error is shown. A save keeps the form
        /// disabled, adds or replaces the project row according to the mode, and closes; Run
        /// re-enables the form and opens Zipper modally on the written file.
        /// </summary>
        private void bwCreateEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                OnWorkerComplete();
                MessageBox.Show("Error on project file write.\n\n" + tempEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (!runProj)
                {
                    OnWorkerComplete(true);

                    if (mode == 0)
                    {
                        gvProjectsAdd(z);
                    }
                    else if (mode == 1)
                    {
                        gvProjectsEdit(gvProjects.CurrentCell.RowIndex, z);
                    }
                    else if (mode == 2)
                    {
                        gvProjectsAdd(z);
                    }
                    Close();
                }
                else
                {
                    OnWorkerComplete();

                    Zipper zr = new Zipper(savePath, runProj);
                    zr.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only the title and the two paths go into the project list; the full settings live in the
        /// project file. RefillProjects gets the index of the new last entry.
        /// </summary>
        private void gvProjectsAdd(ZipObj z)
        {
            Projects.projSettings.Add(new Settings { title = z.title, destProj = z.destProj, destZip = z.destZip });
            Helper.RefillProjects(gvProjects, Projects.projSettings.Count - 1);
        }

        /// <summary>
        /// Replaces the entry at the grid's current row index in place.
        /// </summary>
        private void gvProjectsEdit(int index, ZipObj z)
        {
            Projects.projSettings[index] = new Settings { title = z.title, destProj = z.destProj, destZip = z.destZip };
            Helper.RefillProjects(gvProjects, index);
        }

        /// <summary>
        /// Sets the caption to the project file's name, locks the form, makes it visible, and then
        /// lets bwLoadEdit read the file.
        /// </summary>
        private void LoadProject()
        {
            Text = (mode == 2 ? Path.GetFileName(importPath) : Path.GetFileName(Projects.projSettings[gvProjects.CurrentCell.RowIndex].destProj));
            Enable(false);
            UpdateListProgressReset("Load project");
            Refresh();
            Opacity = 100;
            bwLoadEdit.RunWorkerAsync();
        }
        /// <summary>
        /// Fills the form from zLoad on the UI thread; in import mode the project path shown is the
        /// import path. Dropdowns are reselected by their saved display text, and the level by
        /// level - 1.
        /// </summary>
        private void LoadEditFill()
        {
            tbTitle.Text = zLoad.title;
            tbProjectDestPath.Text = (mode == 2 ? importPath.Replace("\\", "/") : zLoad.destProj);
            tbZipDestPath.Text = zLoad.destZip;
            tbPassword.Text = zLoad.password;

            ckCompression.Checked = zLoad.ckCompression;
            ckEncoding.Checked = zLoad.ckEncoding;
            ckPassword.Checked = zLoad.ckPassword;

            ddCompressionMethod.SelectedItem = zLoad.compressionMethod;
            ddCompressionLevel.SelectedIndex = zLoad.compressionLevel - 1;
            ddEncoding.SelectedItem = zLoad.encodingItem;
            ddEncryption.SelectedItem = zLoad.encryption;

            ckCloseCompletion.Checked = zLoad.ckCloseCompletion;
            ckShowCompletion.Checked = zLoad.ckShowCompletion;

            tbRunExternal.Text = zLoad.runExternal;
            ckRunExternal.Checked = zLoad.ckRunExternal;
        }
        /// <summary>
        /// Rebuilds one row: pathZip holds the source paths and pathArchive the archive paths,
        /// matching what CreateEditDoFillList saved.
        /// </summary>
        private void LoadEditFillList(int i)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = zLoad.pathZip[i];
            lvi.SubItems.Add(zLoad.pathArchive[i]);
            lvZip.Items.Add(lvi);
        }

        /// <summary>
        /// Reads the project from the grid's current row in edit mode, or from importPath in import
        /// mode, and deserialises it with Json.NET. The first call only sets the bar to 50, and the
        /// bar appears only for totals of 500 or more.
        /// </summary>
        private void bwLoadEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                UpdateListProgress(50, 100);
                zLoad = JsonConvert.DeserializeObject<ZipObj>(FileIO.Read(mode != 2 ? Projects.projSettings[gvProjects.CurrentCell.RowIndex].destProj : importPath));
                // Invoke, unlike doInGUI, hands a failure on to the catch below.
                Invoke(new Action(() => { LoadEditFill(); }));
                for (int i = 0; i < zLoad.pathZip.Count; i++)
                {
                    Invoke(new Action(() =>
                    {
                        LoadEditFillList(i);
                    }));
                    // Loading moves the bar through its second half: with 200 entries, i = 100
                    // gives 300 of 400, which is 75.
                    if (i % 100 == 0)
                    {
                        UpdateListProgress(zLoad.pathZip.Count + i, (zLoad.pathZip.Count * 2));
                    }
                }
            }
            catch (Exception ex)
            {
                tempEx = ex;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A read or fill failure shows the error and closes the dialog.
        /// </summary>
        private void bwLoadEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnWorkerComplete();
            if (e.Cancelled)
            {
                MessageBox.Show("Error on project file read.\n\n" + tempEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else
            {
                tbTitle.Focus();
            }
        }

        /// <summary>
        /// Run writes to the temp path and opens Zipper without closing this form.
        /// </summary>
        private void btRun_Click(object sender, EventArgs e)
        {
            runProj = true;
            CreateEditDo();
        }

        /// <summary>
        /// A close by the user is refused while the project file is being written.
        /// </summary>
        private void Zip_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && bwCreateEdit.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes only after the user confirms; nothing is saved.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel without saving?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// A local dialog, separate from the ofd field used for adding files.
        /// </summary>
        private void btBrowseRunExternal_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Filter = "All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Multiselect = false;
            ofd.Title = "Run external file";
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbRunExternal.Text = Helper.PathFixA(ofd.FileName);
            }
        }
    }
}
