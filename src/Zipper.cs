using System;

namespace AutoZipper
{
  /// <summary>
  /// Runs one zip project on a background worker and shows its progress. The worker only stores
  /// progress in fields; a timer copies them to the controls.
  /// </summary>
  public class Zipper : global::System.Windows.Forms.Form
  {
        private string AsteriskEval(string s, ZipObj zTemp)
        {
            if (s.Contains("*"))
            {
                s = s.Replace("*", System.IO.Path.GetDirectoryName((runProj == true ? zTemp.destProj : path))).Replace("\\", "/");
            }
            return s;
        }

        private bool runProj;
        private string path = "";
        private ZipObj z;
        /// <summary>
        /// Null means no error. LoadProject clears it so the completion handler can tell an error
        /// from a cancel.
        /// </summary>
        private Exception tempEx = new Exception();
        private bool writeEntered;
        private string curStatus = "";
        private bool zipCancelled;
        private System.Windows.Forms.Timer updateGUITimer;
        private double percent = 0;
        private double percentCur = 0;
        /// <summary>
        /// Once set, the title keeps the text from UpdateTitleSpc; neither the timer nor
        /// LoadProjectUpdateDone rewrites it.
        /// </summary>
        private bool updateTitleSpc;
        private int curTotal = 0;
        private int maxTotal = 0;
        private long curCurrent = 0;
        private long maxCurrent = 0;
        /// <summary>
        /// Keeps a second cancel from prompting again.
        /// </summary>
        private bool alreadyCancelled = false;
        /// <summary>
        /// Set when the window is closed during a run. The run is then cancelled, and the window or
        /// program goes once it ends.
        /// </summary>
        private bool appQuit = false;

        public Zipper(string path)
        {
            ZipperConstructor(path);
        }

        /// <summary>
        /// With runProj, path is the file the editor's Run wrote, and '*' resolves against its
        /// destProj.
        /// </summary>
        public Zipper(string path, bool runProj)
        {
            ZipperConstructor(path, runProj);
        }

        /// <summary>
        /// Both constructors land here; the run starts at once, from the constructor.
        /// </summary>
        public void ZipperConstructor(string path, bool runProj = false)
        {
            this.InitializeComponent();
            this.path = path;
            this.runProj = runProj;
            this.LoadProject();
        }

        private void LoadProject()
        {
            z = new ZipObj();
            pbProgress.Value = 0;
            pbProgress.Refresh();
            pbProgressCurrent.Value = 0;
            pbProgressCurrent.Refresh();
            lbProgress.Text = String.Format("{0:0.00}", 0) + "%";
            lbProgress.Refresh();
            lbProgressCurrent.Text = String.Format("{0:0.00}", 0) + "%";
            lbProgressCurrent.Refresh();
            // Clears the designer's placeholder exception.
            tempEx = null;
            InitTimer();
            bwMain.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread during Save. The loop in DoWork checks for a cancel only
        /// before Save, so a cancel during Save is honoured here.
        /// </summary>
        private void zipProgress(Object sender, Ionic.Zip.SaveProgressEventArgs e)
        {
            if (!bwMain.CancellationPending)
            {
                if (e.EventType == Ionic.Zip.ZipProgressEventType.Saving_EntryBytesRead)
                {
                    // The status turns blue once, at the first bytes written.
                    if (!writeEntered)
                    {
                        doInGUI(()=> { tbStatus.ForeColor = System.Drawing.Color.Blue; });
                        writeEntered = true;
                    }

                    doInGUI(()=> { LoadProjectUpdatePbCur(e.BytesTransferred, e.TotalBytesToTransfer); LoadProjectUpdateStatus("Writing: " + e.CurrentEntry.FileName); });
                }

                if (e.EventType == Ionic.Zip.ZipProgressEventType.Saving_AfterWriteEntry)
                {
                    doInGUI(()=>{LoadProjectUpdatePb(e.EntriesSaved, e.EntriesTotal);});
                }
            }
            else
            {
                zipCancelled = true;
                e.Cancel = true;
            }
        }

        private void InitTimer()
        {
            updateGUITimer = new System.Windows.Forms.Timer();
            updateGUITimer.Tick += new EventHandler(updateGUITimer_Tick);
            // 125 ms, so the controls update eight times a second.
            updateGUITimer.Interval = 1000 / 8;
            updateGUITimer.Start();
        }

        private void updateGUITimer_Tick(object sender, EventArgs e)
        {
            // Skipped while the maximum is zero, which also avoids dividing by it.
            if (maxCurrent > 0)
            {
                // Example: 30 of 120 bytes gives 25.00%. The bar gets the value truncated to an
                // int.
                percentCur = (100.0 / maxCurrent) * curCurrent;
                pbProgressCurrent.Value = (int)percentCur;
                lbProgressCurrent.Text = String.Format("{0:0.00}", percentCur) + "%";
            }

            if (maxTotal > 0)
            {
                // Example: 3 of 12 entries gives 25.00%.
                percent = (100.0 / maxTotal) * curTotal;
                if (!updateTitleSpc)
                {
                    this.Text = ((int)percent).ToString() + "% | " + ((int)percentCur).ToString() + "%";
                }

                pbProgress.Value = (int)percent;
                lbProgress.Text = String.Format("{0:0.00}", percent) + "%";
            }

            tbStatus.Text = curStatus;
        }

        private void UpdateTitleSpc(string spcText)
        {
            updateTitleSpc = true;
            this.Text = ((int)percent).ToString() + "% | " + ((int)percentCur).ToString() + "% | " + spcText;
        }

        private void LoadProjectUpdatePb(int i, int max)
        {
            curTotal = i;
            maxTotal = max;
        }

        private void LoadProjectUpdatePbCur(long i, long max)
        {
            curCurrent = i;
            maxCurrent = max;
        }

        private void LoadProjectUpdateStatus(string status)
        {
            curStatus = status;
        }

        /// <summary>
        /// Sets the bars to 100% directly, not through the timer.
        /// </summary>
        private void LoadProjectUpdateDone()
        {
            if (!updateTitleSpc)
            {
                this.Text = "100% (Finished)";
            }
            pbProgress.Value = 100;
            pbProgress.Refresh();
            pbProgressCurrent.Value = 100;
            pbProgressCurrent.Refresh();

            lbProgress.Text = String.Format("{0:0.00}", 100.0) + "%";
            lbProgress.Refresh();
            lbProgressCurrent.Text = String.Format("{0:0.00}", 100.0) + "%";
            lbProgressCurrent.Refresh();
        }

        /// <summary>
        /// Any failure, including an unknown encryption or compression name in Enum.Parse, lands in
        /// the catch. There it becomes a cancel with tempEx set, which the completion handler shows
        /// as an error.
        /// </summary>
        private void bwMain_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (!bwMain.CancellationPending)
                {
                    doInGUI(()=> { LoadProjectUpdatePb(0, 1); LoadProjectUpdateStatus("Loading project.."); });
                    // pathZip and pathArchive pair by index: entry i goes from pathZip[i] to
                    // pathArchive[i] in the archive.
                    z = Newtonsoft.Json.JsonConvert.DeserializeObject<ZipObj>(FileIO.Read(path));
                    // Resolved once here; the completion handler and Show use this value.
                    z.destZip = AsteriskEval(z.destZip, z);

                    using (Ionic.Zip.ZipFile newZip = new Ionic.Zip.ZipFile())
                    {
                        if (z.ckPassword == true)
                        {
                            newZip.Password = z.password;
                            newZip.Encryption = (Ionic.Zip.EncryptionAlgorithm)Enum.Parse(typeof(Ionic.Zip.EncryptionAlgorithm), z.encryption);
                        }
                        else
                        {
                            newZip.Encryption = Ionic.Zip.EncryptionAlgorithm.None;
                        }

                        if (z.ckEncoding == true)
                        {
                            newZip.AlternateEncoding = System.Text.Encoding.GetEncoding(z.encoding);
                            newZip.AlternateEncodingUsage = Ionic.Zip.ZipOption.Always;
                        }

                        if (z.ckCompression == true)
                        {
                            newZip.CompressionMethod = (Ionic.Zip.CompressionMethod)Enum.Parse(typeof(Ionic.Zip.CompressionMethod), z.compressionMethod);
                            // The stored number is cast straight to the Zlib level, so it must be
                            // one of that enum's values.
                            newZip.CompressionLevel = (Ionic.Zlib.CompressionLevel)z.compressionLevel;
                        }
                        else
                        {
                            newZip.CompressionMethod = Ionic.Zip.CompressionMethod.None;
                            newZip.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                        }

                        // Zip64 is used only when sizes or counts need it.
                        newZip.UseZip64WhenSaving = Ionic.Zip.Zip64Option.AsNecessary;

                        newZip.SaveProgress += zipProgress;

                        newZip.ZipError += zipProgressError;
                        // Save errors go to zipProgressError instead of leaving Save as
                        // exceptions.
                        newZip.ZipErrorAction = Ionic.Zip.ZipErrorAction.InvokeErrorEvent;

                        doInGUI(()=> { LoadProjectUpdatePb(0, 1); LoadProjectUpdateStatus("Preparing data.."); });

                        for (int i = 0; i < z.pathZip.Count; i++)
                        {
                            if (!bwMain.CancellationPending)
                            {
                                // Invoke waits for the UI thread, so the captured i is still the
                                // current index.
                                doInGUI(()=> { LoadProjectUpdatePb(i + 1, z.pathZip.Count); });
                                if (Helper.IsFileOrDir(AsteriskEval(z.pathZip[i], z)))
                                {
                                    // FileName sets the entry's full path inside the archive.
                                    newZip.AddFile(AsteriskEval(z.pathZip[i], z)).FileName = z.pathArchive[i];
                                }
                                else
                                {
                                    newZip.AddDirectory(AsteriskEval(z.pathZip[i], z), z.pathArchive[i]);

                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                break;
                            }
                        }

                        doInGUI(()=> { LoadProjectUpdateStatus("Creating zip.."); });

                        // During Save, either event handler can set zipCancelled and stop the
                        // save.
                        newZip.Save(z.destZip);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (System.Exception ex)
            {
                tempEx = ex;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Any saving error ends the run. A missing file is reported by name with '/' separators;
        /// other errors are reported as they are.
        /// </summary>
        private void zipProgressError(Object sender, Ionic.Zip.ZipErrorEventArgs e)
        {
            if (e.EventType == Ionic.Zip.ZipProgressEventType.Error_Saving)
            {
                if (e.Exception is System.IO.FileNotFoundException)
                {
                    tempEx = new Exception("File '" + ((System.IO.FileNotFoundException)e.Exception).FileName.Replace("\\", "/") + "' not found.");
                }
                else
                {
                    tempEx = e.Exception;
                }

                zipCancelled = true;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread. e.Cancelled covers a cancel or an error from DoWork; zipCancelled
        /// covers a save stopped from the zip events.
        /// </summary>
        private void bwMain_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btCancel.Enabled = false;
            // Close must be enabled before any Close() below, or Zipper_FormClosing refuses it.
            btClose.Enabled = true;
            FlashWin.FlashWindowEx(this);
            if (!e.Cancelled && !zipCancelled)
            {
                LoadProjectUpdateDone();

                if (System.IO.File.Exists(z.destZip))
                {
                    btShowFolder.Enabled = true;
                }

                z.runExternal = AsteriskEval(z.runExternal, z);

                // A start failure shows a message, but the zip still counts as saved.
                if (z.ckRunExternal == true && System.IO.File.Exists(z.runExternal))
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(z.runExternal);
                        startInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(z.runExternal);
                        System.Diagnostics.Process.Start(startInfo);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error on running external file.\n\n" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }

                tbStatus.ForeColor = System.Drawing.Color.Green;

                LoadProjectUpdateStatus("Zip saved under: " + System.IO.Path.GetFullPath(z.destZip).Replace("\\", "/"));

                if (z.ckShowCompletion == true)
                {
                    btShowFolder_Click(sender, e);
                }

                if (z.ckCloseCompletion == true)
                {
                    this.Close();
                }
            }
            else
            {
                // An error when tempEx is set, otherwise a user cancel.
                if (tempEx != null)
                {
                    tbStatus.ForeColor = System.Drawing.Color.Red;
                    UpdateTitleSpc("Error");
                    LoadProjectUpdateStatus("Error: " + tempEx.Message.Replace("\\", "/"));
                }
                else
                {
                    tbStatus.ForeColor = System.Drawing.Color.Black;
                    UpdateTitleSpc("Cancelled");
                    LoadProjectUpdateStatus("Cancelled.");
                }

                tbStatus.Text = curStatus;
                updateGUITimer.Stop();

                // The window was closed during the run. In Gui mode the whole program exits with
                // code 1; in other modes only this window closes.
                if (appQuit == true && Program.programMode == Program.ProgMode.Gui)
                {
                    Environment.Exit(1);
                }

                if (appQuit == true && Program.programMode != Program.ProgMode.Gui)
                {
                    this.Close();
                }
            }

            // The final status is written directly and the timer stops, so no later tick rewrites
            // the finished labels and bars.
            tbStatus.Text = curStatus;
            updateGUITimer.Stop();
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it. Exceptions from Invoke or the action
        /// are dropped, so a progress update never ends the worker.
        /// </summary>
        private void doInGUI(System.Action function)
        {
            try
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(() => { function(); })); 
            }
            catch {  }
        }

        private void btShowFolder_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(z.destZip))
            {
                // Explorer is given backslashes, and the quotes keep a path with spaces in one
                // argument.
                string argument = @"/select, """ + z.destZip.Replace('/', '\\') + @"""";

                System.Diagnostics.Process.Start("explorer.exe", argument);
            }
        }

        /// <summary>
        /// CancelAsync only asks. The worker sees the request before an entry is added, and
        /// zipProgress sees it during Save. Cancel stays disabled so the request is made once.
        /// </summary>
        private void cancelDo()
        {
            alreadyCancelled = true;
            btCancel.Enabled = false;
            tbStatus.ForeColor = System.Drawing.Color.Black;
            UpdateTitleSpc("Cancelling");
            LoadProjectUpdateStatus("Cancelling..");
            bwMain.CancelAsync();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Outside Gui mode a cancel goes ahead without asking.
            if (Program.programMode != Program.ProgMode.Gui)
            {
                cancelDo();
                return;
            }

            // No prompt when the quit prompt has already asked, or when a cancel is under way.
            if (appQuit == false && alreadyCancelled == false)
            {
                System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to cancel the process?", "Cancel", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    cancelDo();
                }
            }
            else
            {
                cancelDo();
            }
        }

        /// <summary>
        /// While a run goes on (Close disabled), the window never closes directly. A user close
        /// turns into a cancel with appQuit set, and other close reasons are refused. Once Close is
        /// enabled, every close goes through.
        /// </summary>
        private void Zipper_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                if (Program.programMode != Program.ProgMode.Gui && btClose.Enabled == false)
                {
                    // Outside Gui mode a close cancels without a prompt; later closes are refused
                    // until the run ends.
                    if (appQuit == false && alreadyCancelled == false)
                    {
                        e.Cancel = true;
                        appQuit = true;
                        btCancel_Click(sender, e);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

                if (Program.programMode == Program.ProgMode.Gui && btClose.Enabled == false)
                {
                    if (alreadyCancelled == false)
                    {
                        System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to cancel the process and quit?", "Quit", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            e.Cancel = true;
                            appQuit = true;
                            btCancel_Click(sender, e);
                            return;
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            else if (btClose.Enabled == false)
            {
                e.Cancel = true;
            }
        }

        private void Zipper_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form from any control. It closes only after
            // the run.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && btClose.Enabled == true)
            {
                btClose_Click(sender, e);
            }
        }

        private void Zipper_Shown(object sender, EventArgs e)
        {
            pbProgress.Focus();
        }

        private void Zipper_Load(object sender, EventArgs e)
        {
            // The designer starts the form at opacity 0; it becomes visible on Load.
            this.Opacity = 100;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void Zipper_Resize(object sender, EventArgs e)
        {
            // Fix for bug: "Zipper is a ghost on Windows taskbar when its parent is minimized"
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                if (this.Owner != null)
                {
                    this.Owner.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                }
                if (this.ParentForm != null)
                {
                    this.ParentForm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                }
            }
        }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Zipper));
            this.pbProgress = new global::System.Windows.Forms.ProgressBar();
            this.lbProgress = new global::System.Windows.Forms.Label();
            this.bwMain = new global::System.ComponentModel.BackgroundWorker();
            this.pbProgressCurrent = new global::System.Windows.Forms.ProgressBar();
            this.lbProgressCurrent = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbStatus = new global::System.Windows.Forms.TextBox();
            this.btShowFolder = new global::System.Windows.Forms.Button();
            this.btCancel = new global::System.Windows.Forms.Button();
            this.btClose = new global::System.Windows.Forms.Button();
            this.btMinimize = new global::System.Windows.Forms.Button();
            this.ttMain = new global::System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new global::System.Drawing.Point(62, 13);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new global::System.Drawing.Size(253, 20);
            this.pbProgress.TabIndex = 0;
            // 
            // lbProgress
            // 
            this.lbProgress.AutoSize = true;
            this.lbProgress.Location = new global::System.Drawing.Point(321, 17);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new global::System.Drawing.Size(36, 13);
            this.lbProgress.TabIndex = 1;
            this.lbProgress.Text = "0.00%";
            this.lbProgress.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bwMain
            // 
            this.bwMain.WorkerReportsProgress = true;
            this.bwMain.WorkerSupportsCancellation = true;
            this.bwMain.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bwMain_DoWork);
            this.bwMain.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bwMain_RunWorkerCompleted);
            // 
            // pbProgressCurrent
            // 
            this.pbProgressCurrent.Location = new global::System.Drawing.Point(62, 39);
            this.pbProgressCurrent.Name = "pbProgressCurrent";
            this.pbProgressCurrent.Size = new global::System.Drawing.Size(253, 20);
            this.pbProgressCurrent.TabIndex = 4;
            // 
            // lbProgressCurrent
            // 
            this.lbProgressCurrent.AutoSize = true;
            this.lbProgressCurrent.Location = new global::System.Drawing.Point(321, 43);
            this.lbProgressCurrent.Name = "lbProgressCurrent";
            this.lbProgressCurrent.Size = new global::System.Drawing.Size(36, 13);
            this.lbProgressCurrent.TabIndex = 5;
            this.lbProgressCurrent.Text = "0.00%";
            this.lbProgressCurrent.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(22, 17);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(34, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Total:";
            this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(44, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Current:";
            this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStatus
            // 
            this.tbStatus.BackColor = global::System.Drawing.Color.White;
            this.tbStatus.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.tbStatus.Location = new global::System.Drawing.Point(14, 71);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new global::System.Drawing.Size(350, 13);
            this.tbStatus.TabIndex = 10;
            this.tbStatus.TabStop = false;
            this.tbStatus.Text = "Loading project..";
            // 
            // btShowFolder
            // 
            this.btShowFolder.Enabled = false;
            this.btShowFolder.Image = (global::System.Drawing.Image)resources.GetObject("btShowFolder.Image");
            this.btShowFolder.Location = new global::System.Drawing.Point(192, 95);
            this.btShowFolder.Name = "btShowFolder";
            this.btShowFolder.Size = new global::System.Drawing.Size(85, 28);
            this.btShowFolder.TabIndex = 11;
            this.btShowFolder.Text = "Show";
            this.btShowFolder.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btShowFolder.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btShowFolder.UseVisualStyleBackColor = true;
            this.btShowFolder.Click += new global::System.EventHandler(this.btShowFolder_Click);
            // 
            // btCancel
            // 
            this.btCancel.Image = (global::System.Drawing.Image)resources.GetObject("btCancel.Image");
            this.btCancel.Location = new global::System.Drawing.Point(12, 95);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new global::System.Drawing.Size(85, 28);
            this.btCancel.TabIndex = 12;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new global::System.EventHandler(this.btCancel_Click);
            // 
            // btClose
            // 
            this.btClose.Enabled = false;
            this.btClose.Image = (global::System.Drawing.Image)resources.GetObject("btClose.Image");
            this.btClose.Location = new global::System.Drawing.Point(282, 95);
            this.btClose.Name = "btClose";
            this.btClose.Size = new global::System.Drawing.Size(85, 28);
            this.btClose.TabIndex = 13;
            this.btClose.Text = "Close";
            this.btClose.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttMain.SetToolTip(this.btClose, "Hotkey: Escape");
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new global::System.EventHandler(this.btClose_Click);
            // 
            // btMinimize
            // 
            this.btMinimize.Image = (global::System.Drawing.Image)resources.GetObject("btMinimize.Image");
            this.btMinimize.Location = new global::System.Drawing.Point(102, 95);
            this.btMinimize.Name = "btMinimize";
            this.btMinimize.Size = new global::System.Drawing.Size(85, 28);
            this.btMinimize.TabIndex = 14;
            this.btMinimize.Text = "Minimize";
            this.btMinimize.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btMinimize.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btMinimize.UseVisualStyleBackColor = true;
            this.btMinimize.Click += new global::System.EventHandler(this.btMinimize_Click);
            // 
            // Zipper
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.ClientSize = new global::System.Drawing.Size(379, 135);
            this.Controls.Add(this.btMinimize);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btShowFolder);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbProgressCurrent);
            this.Controls.Add(this.pbProgressCurrent);
            this.Controls.Add(this.lbProgress);
            this.Controls.Add(this.pbProgress);
            this.DoubleBuffered = true;
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Zipper";
            this.Opacity = 0;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "0% | 0%";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Zipper_FormClosing);
            this.Load += new global::System.EventHandler(this.Zipper_Load);
            this.Shown += new global::System.EventHandler(this.Zipper_Shown);
            this.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Zipper_KeyUp);
            this.Resize += new global::System.EventHandler(this.Zipper_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.ProgressBar pbProgress;
        private global::System.Windows.Forms.Label lbProgress;
        private global::System.ComponentModel.BackgroundWorker bwMain;
        private global::System.Windows.Forms.ProgressBar pbProgressCurrent;
        private global::System.Windows.Forms.Label lbProgressCurrent;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbStatus;
        private global::System.Windows.Forms.Button btShowFolder;
        private global::System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btMinimize;
        private System.Windows.Forms.ToolTip ttMain;
        private global::System.ComponentModel.IContainer components;
  }
}
