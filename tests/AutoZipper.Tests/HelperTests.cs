/*
 * Checks Helper's path clean-up and its file-or-folder test on paths in the test's own folder.
 */
using System.IO;
using Xunit;

namespace AutoZipper.Tests
{
    public class HelperTests : GuiTest
    {
        [Fact]
        public void PathFix_turns_backslashes_and_drops_what_cannot_stand_in_a_path_but_PathFixA_keeps_star()
        {
            // '\0' cannot stand in a path and is dropped, backslashes become '/', and only PathFix
            // also drops the star.
            Assert.Equal("/a/b.zip", Helper.PathFix("*\\a\\b\0.zip"));
            Assert.Equal("*/a/b.zip", Helper.PathFixA("*\\a\\b\0.zip"));
        }

        [Fact]
        public void IsFileOrDir_is_false_only_for_an_existing_folder()
        {
            File.WriteAllText(dir + "/a.txt", "A");

            Assert.True(Helper.IsFileOrDir(dir + "/a.txt"));
            Assert.False(Helper.IsFileOrDir(dir));
            // A missing path counts as a file, not a folder.
            Assert.True(Helper.IsFileOrDir(dir + "/missing"));
        }
    }
}
