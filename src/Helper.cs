using System;
using System.IO;
using System.Windows.Forms;

namespace AutoZipper
{
    /// <summary>
    /// Paths of the program's own files, the project grid, and path clean-up.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The saved project list, JSON of List&lt;Settings&gt;. Like the two files below it sits in
        /// the program's folder.
        /// </summary>
        public static string SettingsPath = Path.Combine(Application.StartupPath, "settings.json");

        /// <summary>
        /// The template project that Explorer's New menu copies.
        /// </summary>
        public static string TemplateProjPath = Path.Combine(Application.StartupPath, "template.zipper");

        /// <summary>
        /// The job that the editor's Run writes for Zipper. Deleted on exit.
        /// </summary>
        public static string TempRunPath = Path.Combine(Application.StartupPath, "temprun.zipper");

        /// <summary>
        /// Rebuilds the grid from Projects.projSettings, one row per project in list order. A row
        /// shows the title with the project file on a second line. index >= 0 selects that row and
        /// scrolls to it; -1 leaves no row selected.
        /// </summary>
        public static void RefillProjects(DataGridView gv, int index)
        {
            gv.Rows.Clear();
            foreach (Settings s in Projects.projSettings)
            {
                gv.Rows.Add(s.title + Environment.NewLine + s.destProj);
            }

            if (index >= 0)
            {
                gv.Rows[index].Selected = true;
                gv.CurrentCell = gv.Rows[index].Cells[0];
                gv.FirstDisplayedScrollingRowIndex = index;
            }
            else
            {
                gv.ClearSelection();
            }
        }

        /// <summary>
        /// Backslashes become '/', and characters that cannot stand in a path, '*' among them, are
        /// dropped.
        /// </summary>
        public static string PathFix(string path)
        {
            return PathFixA(path).Replace("*", "");
        }

        /// <summary>
        /// As PathFix, but '*' stays: in the zip path, folders and the external file it stands for
        /// the project file's folder.
        /// </summary>
        public static string PathFixA(string path)
        {
            path = path.Replace("\\", "/");
            foreach (char c in Path.GetInvalidPathChars())
            {
                path = path.Replace(c.ToString(), "");
            }
            return path;
        }

        /// <summary>
        /// False only for an existing folder. A missing path counts as a file, so the zip save
        /// reports it as not found.
        /// </summary>
        public static bool IsFileOrDir(string path)
        {
            return !Directory.Exists(path);
        }
    }
}
