/*
 * Tests for the project browser, which drive ProjectExplorer and the Zip editor it opens through
 * the Gui helpers and then check both the grid rows and the files on disk. SaveList writes a saved
 * list that the browser loads when it opens. The program's exit handler writes the list back, so
 * SavedTitles calls that handler before it reads settings.json. Each test starts from an empty
 * list and a folder of its own, both set up by GuiTest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace AutoZipper.Tests
{
    public class BrowserTests : GuiTest
    {
        /// <summary>
        /// A row puts the project file on a second line after Environment.NewLine, so expected row
        /// texts are built with the same separator.
        /// </summary>
        static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Raises the exit handler by reflection with a null sender, as the application's exit
        /// would, then reads back only the titles of the list it wrote.
        /// </summary>
        List<string> SavedTitles()
        {
            Gui.Call(typeof(Program), "Application_ApplicationExit", null, EventArgs.Empty);
            return JsonConvert.DeserializeObject<List<Settings>>(File.ReadAllText(Helper.SettingsPath)).Select(s => s.title).ToList();
        }

        [Fact]
        public void The_saved_list_loads_in_order_and_exit_saves_it()
        {
            SaveList("One", "Two");

            // settings.json already holds the two projects, so opening the browser is enough to
            // fill the grid in list order.
            ProjectExplorer b = Browser();

            Assert.Equal(new[] { "One" + NL + dir + "/One.zipper", "Two" + NL + dir + "/Two.zipper" }, RowTexts(b));
            // The file is deleted first, so the titles read back can only come from the exit
            // handler writing the list anew.
            File.Delete(Helper.SettingsPath);
            Assert.Equal(new[] { "One", "Two" }, SavedTitles());
        }

        [Fact]
        public void Create_writes_the_project_file_and_adds_its_row()
        {
            // Write returns the full path, which is then expected verbatim as the saved source
            // path.
            string a = Write("a.txt", "A");
            ProjectExplorer b = Browser();

            Gui.Modal<Zip>(() => Gui.Click(b, "btCreateProj_Click"), z =>
            {
                Gui.Get<TextBox>(z, "tbTitle").Text = "Daily";
                Gui.Get<TextBox>(z, "tbProjectDestPath").Text = dir + "\\daily";
                Gui.Get<TextBox>(z, "tbZipDestPath").Text = "*/daily";
                Gui.DropOn(z, a);
                // Create hides the editor when it succeeds, so the test waits for that before
                // reading the project file.
                Gui.Click(z, "btCreateEdit_Click");
                Gui.Until(() => !z.Visible);
            });

            ZipObj saved = JsonConvert.DeserializeObject<ZipObj>(File.ReadAllText(dir + "/daily.zipper"));
            Assert.Equal(new[] { "Daily", dir + "/daily.zipper", "*/daily.zip" }, new[] { saved.title, saved.destProj, saved.destZip });
            Assert.Equal(new[] { a }, saved.pathZip);
            // A single dropped file gets its own name under the archive root.
            Assert.Equal(new[] { "/a.txt" }, saved.pathArchive);
            Assert.Equal(new[] { "Daily" + NL + dir + "/daily.zipper" }, RowTexts(b));
        }

        [Fact]
        public void Create_refuses_an_empty_list_and_an_empty_title()
        {
            string a = Write("a.txt", "A");
            ProjectExplorer b = Browser();
            var seen = new List<string>();

            // The first Create comes before any item is dropped and the second after, with a title
            // of only a space, so each refusal is hit on its own.
            Gui.Modal<Zip>(() => Gui.Click(b, "btCreateProj_Click"), z =>
            {
                Gui.Get<TextBox>(z, "tbTitle").Text = "Daily";
                Gui.Get<TextBox>(z, "tbProjectDestPath").Text = dir + "/daily.zipper";
                Gui.Get<TextBox>(z, "tbZipDestPath").Text = dir + "/daily.zip";
                // Answer clicks OK on the message box and hands back its text.
                seen.Add(Gui.Answer(DialogResult.OK, () => Gui.Click(z, "btCreateEdit_Click")));
                Gui.DropOn(z, a);
                Gui.Get<TextBox>(z, "tbTitle").Text = " ";
                seen.Add(Gui.Answer(DialogResult.OK, () => Gui.Click(z, "btCreateEdit_Click")));
                z.Close();
            });

            Assert.Equal(new[] { "You must add at least one file or folder to proceed.", "Project title, project file and zip archive paths must not be empty." }, seen);
            // Neither refusal writes the project file or adds a row.
            Assert.False(File.Exists(dir + "/daily.zipper"));
            Assert.Empty(RowTexts(b));
        }

        [Fact]
        public void Edit_saves_the_change_to_the_file_and_the_row_and_a_gone_file_is_reported()
        {
            // The list names this project Old, but its file says Job; the editor is expected to
            // show the file's title.
            SaveList("Old");
            string proj = WriteJob("Old.zipper", Job("*/old.zip", new[] { Write("a.txt", "A") }, new[] { "/a.txt" }));
            ProjectExplorer b = Browser();

            Gui.Modal<Zip>(() => Gui.Click(b, "btEditProj_Click"), z =>
            {
                // Waits until the editor's list is enabled again before its fields are read.
                Gui.Idle(z);
                Assert.Equal("Job", Gui.Get<TextBox>(z, "tbTitle").Text);
                Gui.Get<TextBox>(z, "tbTitle").Text = "New";
                Gui.Click(z, "btCreateEdit_Click");
                Gui.Until(() => !z.Visible);
            });

            ZipObj saved = JsonConvert.DeserializeObject<ZipObj>(File.ReadAllText(proj));
            // Only the title changed; the file keeps its own path and the zip path with its star.
            Assert.Equal(new[] { "New", proj, "*/old.zip" }, new[] { saved.title, saved.destProj, saved.destZip });
            Assert.Equal(new[] { "/a.txt" }, saved.pathArchive);
            Assert.Equal(new[] { "New" + NL + proj }, RowTexts(b));

            // With the project file deleted, Edit is expected to report it in a message box.
            File.Delete(proj);
            Assert.Equal("The project file at that path does not exist anymore.", Gui.Answer(DialogResult.OK, () => Gui.Click(b, "btEditProj_Click")));
        }

        [Fact]
        public void Import_of_an_unlisted_template_adds_it_and_the_same_path_twice_is_refused()
        {
            // "file.zipper|edit" for a file that is not listed, as Main hands it over.
            string t = Write("t.zipper", Properties.Resources.DefaultProject);
            string a = Write("a.txt", "A");
            // Mode and path are set before the browser is built, so the editor opens while
            // Browser() runs and the construction itself is Modal's open action.
            Program.programMode = Program.mode.fromExplorer;
            Program.projFromExplorer = t;
            ProjectExplorer b = null;

            Gui.Modal<Zip>(() => b = Browser(), z =>
            {
                Gui.Idle(z);
                // In this mode the button reads Import project and the project path is already
                // filled in.
                Assert.Equal("Import project", Gui.Get<Button>(z, "btCreateEdit").Text);
                Assert.Equal(t, Gui.Get<TextBox>(z, "tbProjectDestPath").Text);
                Gui.Get<TextBox>(z, "tbZipDestPath").Text = "*/t.zip";
                Gui.DropOn(z, a);
                Gui.Click(z, "btCreateEdit_Click");
                Gui.Until(() => !z.Visible);
            });

            ZipObj saved = JsonConvert.DeserializeObject<ZipObj>(File.ReadAllText(t));
            // Title, compression method and encryption come from the DefaultProject template, not
            // from the test.
            Assert.Equal(new[] { "New project", t, "Deflate", "PkzipWeak" }, new[] { saved.title, saved.destProj, saved.compressionMethod, saved.encryption });
            Assert.Equal(new[] { a }, saved.pathZip);
            Assert.Equal(new[] { "New project" + NL + t }, RowTexts(b));

            // The same file dropped on the list.
            string refused = null;
            DataGridView gv = Gui.Get<DataGridView>(b, "gvProjects");
            // Dropping the now listed file on the grid opens the editor on it again, and its
            // button must refuse a path already in the list.
            Gui.Modal<Zip>(() => Gui.Call(b, "gvProjects_DragDrop", gv, Gui.Drop(t)), z =>
            {
                Gui.Idle(z);
                refused = Gui.Answer(DialogResult.OK, () => Gui.Click(z, "btCreateEdit_Click"));
                z.Close();
            });
            Assert.Equal("This project file is already included in AutoZipper.", refused);
            // The refused import leaves the grid at one row.
            Assert.Single(RowTexts(b));
        }

        [Fact]
        public void Remove_drops_the_row_and_the_saved_project_only_after_yes()
        {
            SaveList("One", "Two");
            ProjectExplorer b = Browser();

            // No keeps both rows; the question names the project by its title in quotes.
            Assert.Equal("Are you sure you want to remove \"One\"?", Gui.Answer(DialogResult.No, () => Gui.Click(b, "btRemoveProj_Click")));
            Assert.Equal(2, RowTexts(b).Length);

            // Yes removes the first project, and the list written on exit holds only the second.
            Gui.Answer(DialogResult.Yes, () => Gui.Click(b, "btRemoveProj_Click"));
            Assert.Equal(new[] { "Two" + NL + dir + "/Two.zipper" }, RowTexts(b));
            Assert.Equal(new[] { "Two" }, SavedTitles());
        }

        [Fact]
        public void Find_selects_each_next_hit_then_says_there_are_no_more()
        {
            SaveList("Alpha backup", "Beta", "Gamma backup");
            ProjectExplorer b = Browser();
            TextBox tb = Gui.Get<TextBox>(b, "tbSearch");
            DataGridView gv = Gui.Get<DataGridView>(b, "gvProjects");
            // The Enter handler runs first, as focusing the box would, before the search text is
            // set.
            Gui.Click(b, "tbSearch_Enter");
            // Upper case against mixed-case titles: a match ignores case.
            tb.Text = "BACKUP";

            var found = new List<string>();
            // Each Return searches on from the last hit; each pass records the status text and the
            // indices of the selected rows.
            for (int i = 0; i < 3; i++)
            {
                Gui.Call(b, "tbSearch_KeyDown", tb, new KeyEventArgs(Keys.Return));
                found.Add(Gui.Get<ToolStripStatusLabel>(b, "ssSearch").Text + ":" + string.Join(",", gv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)));
            }

            Assert.Equal(new[] { "Found at line 1:0", "Found at line 3:2", "No more occurrences found:" }, found);
        }
    }
}
