// Stand-in for Ookii.Dialogs' VistaFolderBrowserDialog (the package is not served here).
// It holds only the members that AutoZipper calls and hands the work to Windows Forms' own
// FolderBrowserDialog.
using System.Windows.Forms;

namespace Ookii.Dialogs
{
    public class VistaFolderBrowserDialog
    {
        public string Description { get; set; } = "";

        public bool UseDescriptionForTitle { get; set; }

        public bool ShowNewFolderButton { get; set; } = true;

        public string SelectedPath { get; set; } = "";

        /// <summary>
        /// The Vista-style dialog needs Windows Vista or later; elsewhere the classic dialog shows.
        /// </summary>
        public static bool IsVistaFolderDialogSupported
        {
            get { return System.Environment.OSVersion.Platform == System.PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6; }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Description;
                dialog.ShowNewFolderButton = ShowNewFolderButton;
                dialog.SelectedPath = SelectedPath;
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    SelectedPath = dialog.SelectedPath;
                }
                return result;
            }
        }
    }
}
