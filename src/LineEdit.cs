using System;
using System.Windows.Forms;

namespace AutoZipper
{
    /// <summary>
    /// Edits the single selected row of the given list: its source path and its path in the zip
    /// archive.
    /// </summary>
    public partial class LineEdit : Form
    {
        ListViewItem item;

        public LineEdit(ListView lvZip)
        {
            InitializeComponent();
            item = lvZip.SelectedItems[0];
            tbPath.Text = item.SubItems[0].Text;
            tbPathZip.Text = item.SubItems[1].Text;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // '*' may stand in the source path for the project file's folder.
            item.SubItems[0].Text = Helper.PathFixA(tbPath.Text);
            item.SubItems[1].Text = tbPathZip.Text;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
