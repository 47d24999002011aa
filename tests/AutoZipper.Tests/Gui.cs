using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoZipper.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: their own handlers and fields, the message
    /// loop, and the dialogs and message boxes that the handlers open.
    /// </summary>
    static class Gui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, All).GetValue(form);
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = type.GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// Calls a click-style handler as its control would.
        /// </summary>
        public static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the message loop until the condition holds.
        /// </summary>
        public static void Until(Func<bool> done, int seconds = 30)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.Elapsed.TotalSeconds > seconds) throw new TimeoutException("condition not met");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the form's list is enabled again, which every list worker does at its end.
        /// </summary>
        public static void Idle(Zip z)
        {
            Until(() => Get<ListView>(z, "lvZip").Enabled);
        }

        /// <summary>
        /// Calls open, and from inside the loop that shows it, runs act on the form of type T that it
        /// opens. Fails if no such form opened.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> act, Func<T, bool> match = null) where T : Form
        {
            Exception failure = null;
            bool ran = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && (match == null || match(x)));
                if (f == null) return;
                timer.Stop();
                ran = true;
                try { act(f); }
                catch (Exception ex) { failure = ex; f.Close(); }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(ran, typeof(T).Name + " did not open");
        }

        /// <summary>
        /// Answers the message box that open shows, and gives its text.
        /// </summary>
        public static string Answer(DialogResult answer, Action open)
        {
            string text = null;
            Modal<Form>(open, f => { text = Get<string>(f, "msgbox_text"); f.DialogResult = answer; }, f => f.GetType().Name == "MessageBoxForm");
            return text;
        }

        public static DragEventArgs Drop(params string[] paths)
        {
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }

        /// <summary>
        /// Drops files and folders on the editor's list and waits for its worker.
        /// </summary>
        public static void DropOn(Zip z, params string[] paths)
        {
            Call(z, "lvZip_DragDrop", z, Drop(paths));
            Idle(z);
        }

        public static string[][] Rows(Zip z)
        {
            return Get<ListView>(z, "lvZip").Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();
        }
    }

    /// <summary>
    /// Each test starts with no saved or listed projects and a folder of its own, which also holds
    /// the program's own files.
    /// </summary>
    public abstract class GuiTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "azt" + Guid.NewGuid().ToString("N")).Replace("\\", "/");

        protected GuiTest()
        {
            Directory.CreateDirectory(dir);
            Projects.projSettings = new List<Settings>();
            Program.programMode = Program.ProgMode.Gui;
            Program.projFromExplorer = "";
            Helper.SettingsPath = dir + "/settings.json";
            Helper.TempRunPath = dir + "/temprun.zipper";
        }

        public void Dispose()
        {
            // Hidden, not disposed: Mono's grid raises RowsRemoved while it is disposed, after its
            // column is gone, and the browser's handler then reads that column.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Hide();
            }
            Directory.Delete(dir, true);
        }

        protected string Write(string name, string text)
        {
            string path = dir + "/" + name;
            FileIO.Write(path, text);
            return path;
        }

        /// <summary>
        /// Writes a project file, which holds its own path as the editor saves it.
        /// </summary>
        protected string WriteJob(string name, ZipObj job)
        {
            job.destProj = dir + "/" + name;
            return Write(name, JsonConvert.SerializeObject(job));
        }

        protected static ZipObj Job(string destZip, string[] pathZip, string[] pathArchive)
        {
            return new ZipObj { title = "Job", destZip = destZip, compressionMethod = "Deflate", compressionLevel = 6, encryption = "PkzipWeak", encodingItem = "65001 UTF-8", encoding = 65001, pathZip = pathZip.ToList(), pathArchive = pathArchive.ToList() };
        }

        protected void SaveList(params string[] titles)
        {
            FileIO.Write(Helper.SettingsPath, JsonConvert.SerializeObject(titles.Select(t => new Settings { title = t, destProj = dir + "/" + t + ".zipper", destZip = "*/" + t + ".zip" }).ToList()));
        }

        /// <summary>
        /// Opens the project browser as Main does.
        /// </summary>
        protected static ProjectExplorer Browser()
        {
            ProjectExplorer b = new ProjectExplorer();
            b.Show();
            return b;
        }

        protected static string[] RowTexts(ProjectExplorer b)
        {
            return Gui.Get<DataGridView>(b, "gvProjects").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        protected static string Status(Zipper r)
        {
            return Gui.Get<TextBox>(r, "tbStatus").Text;
        }

        /// <summary>
        /// Shows the runner on a job file, as the program starts it, until its worker ends.
        /// </summary>
        protected static Zipper Run(string job)
        {
            Zipper r = new Zipper(job);
            r.Show();
            Gui.Until(() => Gui.Get<Button>(r, "btClose").Enabled);
            return r;
        }
    }
}
