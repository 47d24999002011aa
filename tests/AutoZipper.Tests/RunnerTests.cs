/*
 * Runs Zipper on project files written by WriteJob and checks its status line and the archive on
 * disk. The cases are a full run with a folder, compression and a password, a missing source, a
 * cancelled run, and a run started from the editor. Run shows the runner and pumps messages until
 * its Close button is enabled, and only then is the status read.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Newtonsoft.Json;
using Xunit;

namespace AutoZipper.Tests
{
    public class RunnerTests : GuiTest
    {
        [Fact]
        public void Run_writes_each_item_under_its_archive_path_compressed_and_with_its_password()
        {
            Write("src/a.txt", "alpha alpha alpha alpha");
            Write("src/docs/b.txt", "beta");
            ZipObj job = Job("*/out", new[] { "*/src/a.txt", dir + "/src/docs/" }, new[] { "/x/a.txt", "/d/" });
            job.ckCompression = true;
            job.compressionLevel = 9;
            job.ckPassword = true;
            job.password = "secret";
            job.encryption = "WinZipAes256";

            Zipper r = Run(WriteJob("job.zipper", job));

            Assert.Equal("Zip saved under: " + dir + "/out", Status(r));
            // Once the run has ended, a close that the user did not start is let through.
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            Gui.Call(r, "Zipper_FormClosing", r, closing);
            // The close goes through, since the run has ended.
            Assert.False(closing.Cancel);
            using (ZipFile zip = ZipFile.Read(dir + "/out"))
            {
                // Entry names lose the leading '/', and the folder brings its own "d/" entry
                // besides its file; the names are sorted so the archive's order is not part of the
                // check.
                Assert.Equal(new[] { "d/", "d/b.txt", "x/a.txt" }, zip.EntryFileNames.OrderBy(n => n));
                ZipEntry a = zip["x/a.txt"];
                Assert.Equal(CompressionMethod.Deflate, a.CompressionMethod);
                Assert.Equal(EncryptionAlgorithm.WinZipAes256, a.Encryption);
                // Extracting the encrypted entry without the password throws.
                Assert.Throws<BadPasswordException>(() => a.Extract(new MemoryStream()));
                MemoryStream text = new MemoryStream();
                a.ExtractWithPassword(text, "secret");
                Assert.Equal("alpha alpha alpha alpha", System.Text.Encoding.UTF8.GetString(text.ToArray()));
            }
        }

        [Fact]
        public void A_missing_source_ends_in_an_error_and_no_archive()
        {
            // The status names the missing source by its full path, and no archive is written.
            Zipper r = Run(WriteJob("job.zipper", Job(dir + "/out.zip", new[] { dir + "/missing.txt" }, new[] { "/missing.txt" })));

            Assert.Equal("Error: File '" + dir + "/missing.txt' not found.", Status(r));
            Assert.False(File.Exists(dir + "/out.zip"));
        }

        [Fact]
        public void Cancel_stops_a_run()
        {
            // 48 << 20 is 50,331,648 random bytes from a fixed seed, large enough that the run is
            // still writing when Cancel is clicked.
            byte[] data = new byte[48 << 20];
            new System.Random(1).NextBytes(data);
            File.WriteAllBytes(dir + "/big.bin", data);
            ZipObj job = Job(dir + "/out.zip", new[] { dir + "/big.bin" }, new[] { "/big.bin" });
            job.ckCompression = true;
            job.compressionLevel = 9;
            // Started on a project from the command line, Cancel asks nothing.
            Program.programMode = 1;

            Zipper r = new Zipper(WriteJob("job.zipper", job));
            r.Show();
            // Cancel is sent only once the status shows that writing has begun.
            Gui.Until(() => Gui.Get<string>(r, "curStatus").StartsWith("Writing"));
            Gui.Click(r, "btCancel_Click");
            Gui.Until(() => Gui.Get<Button>(r, "btClose").Enabled);

            Assert.Equal("Cancelled.", Status(r));
            // A cancelled run leaves no partial archive behind.
            Assert.False(File.Exists(dir + "/out.zip"));
        }

        [Fact]
        public void The_editors_run_takes_star_from_the_project_path_and_saves_nothing()
        {
            string a = Write("a.txt", "A");
            ProjectExplorer b = Browser();
            string status = null;

            Gui.Modal<Zip>(() => Gui.Click(b, "btCreateProj_Click"), z =>
            {
                Gui.Get<TextBox>(z, "tbTitle").Text = "Try";
                Gui.Get<TextBox>(z, "tbProjectDestPath").Text = dir + "/try.zipper";
                // No .zip is given here, so the result dir/try.zip shows the editor adds the
                // extension before it hands the job to the runner.
                Gui.Get<TextBox>(z, "tbZipDestPath").Text = "*/try";
                Gui.DropOn(z, a);
                // The editor's worker opens the runner when it has written the job.
                Gui.Modal<Zipper>(() => { Gui.Click(z, "btRun_Click"); Gui.Until(() => status != null); }, r =>
                {
                    // The open action keeps pumping messages until this callback has read the
                    // status, so the editor closes only after the runner has finished.
                    Gui.Until(() => Gui.Get<Button>(r, "btClose").Enabled);
                    status = Status(r);
                    r.Close();
                });
                z.Close();
            });

            Assert.Equal("Zip saved under: " + dir + "/try.zip", status);
            // The job for the run goes to TempRunPath and carries the project path that the star
            // came from, while the project file itself is never written and no project is listed.
            Assert.Equal(dir + "/try.zipper", JsonConvert.DeserializeObject<ZipObj>(File.ReadAllText(Helper.TempRunPath)).destProj);
            Assert.False(File.Exists(dir + "/try.zipper"));
            Assert.Empty(Projects.projSettings);
        }
    }
}
