/*
 * Drives one editor session opened from the browser's Create button and checks each list action on
 * the rows it leaves behind: dropping items, editing a line through LineEdit, select all and none,
 * search, removing the selection, clearing the list, and the help tooltips. All steps share one
 * list, so each assertion depends on the steps before it.
 */
using System.Linq;
using System.Windows.Forms;
using AutoZipper.Properties;
using Xunit;

namespace AutoZipper.Tests
{
    public class EditorTests : GuiTest
    {
        [Fact]
        public void The_item_list_actions_act_on_the_right_rows()
        {
            string a = Write("a.txt", "A");
            // Write returns the file's path; cutting off /b.txt leaves the docs folder itself.
            string docs = Write("docs/b.txt", "B").Replace("/b.txt", "");
            ProjectExplorer b = Browser();

            Gui.Modal<Zip>(() => Gui.Click(b, "btCreateProj_Click"), z =>
            {
                ListView lv = Gui.Get<ListView>(z, "lvZip");
                Gui.DropOn(z, a, docs, dir + "/missing.txt");
                // The missing file adds no row, and a folder's archive path ends in '/'.
                Assert.Equal(new[] { new[] { a, "/a.txt" }, new[] { docs, "/docs/" } }, Gui.Rows(z));

                // LineEdit's OK writes the selected row back, Cancel leaves it.
                lv.Items[0].Selected = true;
                // LineEdit reads SelectedItems[0] when it is built, so a row must already be
                // selected.
                Gui.Modal<LineEdit>(() => Gui.Click(z, "btEditLine_Click"), l =>
                {
                    // PathFixA turns the backslash into '/' and keeps the leading star.
                    Gui.Get<TextBox>(l, "tbPath").Text = "*\\a.txt";
                    Gui.Get<TextBox>(l, "tbPathZip").Text = "/x/a.txt";
                    Gui.Click(l, "btOk_Click");
                });
                Gui.Modal<LineEdit>(() => Gui.Click(z, "btEditLine_Click"), l =>
                {
                    Gui.Get<TextBox>(l, "tbPathZip").Text = "/y.txt";
                    Gui.Click(l, "btCancel_Click");
                });
                // Cancel leaves the row as OK set it, not /y.txt.
                Assert.Equal(new[] { "*/a.txt", "/x/a.txt" }, Gui.Rows(z)[0]);

                Gui.Click(z, "btSelectAll_Click");
                Gui.Idle(z);
                Assert.Equal(2, lv.SelectedItems.Count);
                Gui.Click(z, "btSelectNone_Click");
                Gui.Idle(z);
                Assert.Empty(lv.SelectedItems);

                Gui.Click(z, "tbSearch_Enter");
                Gui.Get<TextBox>(z, "tbSearch").Text = "DOCS";
                Gui.Click(z, "btSearchList_Click");
                Gui.Idle(z);
                // The search selects the docs row at index 1, while the status counts lines from
                // 1.
                Assert.Equal(new[] { 1 }, lv.SelectedIndices.Cast<int>());
                Assert.Equal("Found at line 2", Gui.Get<ToolStripStatusLabel>(z, "ssSearch").Text);

                // Remove acts on the selection the search left, so only the docs row goes.
                Gui.Click(z, "btRemoveSelected_Click");
                Gui.Idle(z);
                Assert.Equal(new[] { new[] { "*/a.txt", "/x/a.txt" } }, Gui.Rows(z));

                // Clearing asks first; Yes empties the list.
                Gui.Answer(DialogResult.Yes, () => Gui.Click(z, "btClearList_Click"));
                Assert.Empty(Gui.Rows(z));

                ToolTip help = Gui.Get<ToolTip>(z, "ttHelp");
                Assert.Equal(Resources.HelpCompression, help.GetToolTip(Gui.Get<Button>(z, "btHelpCompression")));
                Assert.Equal(Resources.HelpRun, help.GetToolTip(Gui.Get<Button>(z, "btHelpRun")));
                // The zip path button's tooltip is only expected to include the paths help, not to
                // equal it.
                Assert.Contains(Resources.HelpPaths, help.GetToolTip(Gui.Get<Button>(z, "btHelpZipPath")));
                z.Close();
            });
        }
    }
}
