/*
 * Runs the built program as a separate mono process on a project path that does not exist. It then
 * checks that the program wrote per-user registry entries for the .zipper extension and a template
 * project with no zip paths beside the executable.
 */
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Newtonsoft.Json;
using Xunit;

namespace AutoZipper.Tests
{
    public class StartTests : GuiTest
    {
        [Fact]
        public void Start_registers_the_zipper_type_and_writes_the_template()
        {
            // Every Windows user has this key; Mono's registry starts without it.
            Registry.CurrentUser.CreateSubKey("Software\\Classes").Close();
            // CodeBase is a URI, so LocalPath turns it into a file path.
            string exe = new System.Uri(typeof(Program).Assembly.CodeBase).LocalPath;
            string template = Path.Combine(Path.GetDirectoryName(exe), "template.zipper");
            // Deleting the template first means the final read proves that this run wrote it.
            File.Delete(template);

            // A project that does not exist: Main registers, then ends without a window.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + dir + "/none.zipper\"") { UseShellExecute = false });
            // False here means the process did not exit within 60 seconds.
            Assert.True(p.WaitForExit(60000));

            using (RegistryKey k = Registry.CurrentUser.OpenSubKey("Software\\Classes\\.zipper"))
            {
                Assert.Equal("AutoZipper", k.GetValue(""));
            }
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey("Software\\Classes\\.zipper\\ShellNew"))
            {
                Assert.Equal(template, k.GetValue("FileName"));
            }
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell\\open\\command"))
            {
                Assert.EndsWith("AutoZipper.exe\" \"%1\"", (string)k.GetValue(""));
            }
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell\\edit\\command"))
            {
                // The edit command passes the clicked file with |edit appended inside the same
                // quotes.
                Assert.EndsWith("AutoZipper.exe\" \"%1|edit\"", (string)k.GetValue(""));
            }

            // The template must parse as a project whose pathZip list is empty.
            ZipObj project = JsonConvert.DeserializeObject<ZipObj>(File.ReadAllText(template));
            Assert.Empty(project.pathZip);
        }
    }
}
