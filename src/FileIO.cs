using System.IO;

namespace AutoZipper
{
    /// <summary>
    /// Reads and writes the program's text files. Errors go to the callers.
    /// </summary>
    public static class FileIO
    {
        public static string Read(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Creates the file's folder when it is missing.
        /// </summary>
        public static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, text);
        }
    }
}
