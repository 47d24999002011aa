/*
 * Starts the application by registering the .zipper file type for the current user, then reads the
 * first command-line argument to choose between running a project directly and opening the project
 * browser. It saves settings when the browser closes. assocFileExt runs first on every start, so
 * the shell verbs it writes always point at the executable's current location. Those verbs launch
 * this same Main with a path, or a path plus "|edit", which Main turns into programMode and
 * projFromExplorer before any form is created.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using AutoZipper.Properties;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace AutoZipper
{
    public static class Program
    {
        /// <summary>
        /// Path taken from the command line; it stays empty when no argument matched.
        /// </summary>
        public static string projFromExplorer = "";
        /// <summary>
        /// 0 opens the browser, 1 runs the given project in Zipper, and 2 opens the browser with a
        /// project to edit.
        /// </summary>
        public static int programMode = ProgMode.Gui;

        public static class mode
        {
            /// <summary>
            /// programMode when a project was handed over to be edited.
            /// </summary>
            public const int fromExplorer = 2;
        }

        public static class ProgMode
        {
            /// <summary>
            /// programMode when the browser was opened without a project.
            /// </summary>
            public const int Gui = 0;
        }

        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            assocFileExt();

            // Element 0 is the executable path, so the file path passed by the shell verbs is at
            // index 1.
            var arguments = Environment.GetCommandLineArgs();
            // Any exception in this block is swallowed and leaves the Gui mode and an empty path.
            // Examples are no element at index 1, or an argument shorter than the suffix, which
            // gives Substring a negative start.
            try
            {
                if (arguments.Length >= 1)
                {
                    // The check ignores case, as Windows does for extensions. A path ending in
                    // "|edit" fails it and falls through to the edit check.
                    if (arguments[1].Substring(arguments[1].Length - ".zipper".Length).ToLowerInvariant() == ".zipper")
                    {
                        // Example: "C:\x\B.ZIPPER" ends in ".ZIPPER", which lowercases to
                        // ".zipper", so the project is run directly.
                        programMode = 1;
                        projFromExplorer = arguments[1];
                    }
                    else if (arguments[1].Substring(arguments[1].Length - ".zipper|edit".Length).ToLowerInvariant() == ".zipper|edit")
                    {
                        programMode = mode.fromExplorer;
                        // Example: "C:\p\a.zipper|edit" loses its last five characters and becomes
                        // "C:/p/a.zipper"; the path stored for mode 1 keeps its backslashes.
                        projFromExplorer = arguments[1].Substring(0, arguments[1].Length - "|edit".Length).Replace("\\", "/");
                    }
                }
            }
            catch { }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Only mode 1 runs Zipper; Gui and fromExplorer both open ProjectExplorer.
            if (programMode == 1)
            {
                // When the file does not exist, no form is started, so no window appears.
                if (!string.IsNullOrWhiteSpace(projFromExplorer) && File.Exists(projFromExplorer))
                {
                    Application.Run(new Zipper(projFromExplorer));
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                // The exit handler is attached only in the browser branch, so running a project
                // directly never saves settings or removes the temp run file.
                Application.ApplicationExit += Application_ApplicationExit;
                Application.Run(new ProjectExplorer());
            }
        }

        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Serialization or write failures are ignored so that exiting is not interrupted.
            try
            {
                //Save settings
                FileIO.Write(Helper.SettingsPath, JsonConvert.SerializeObject(Projects.projSettings, Formatting.Indented));
            }
            catch { }

            // Removes the temp run file if one was left behind; a failed delete is ignored.
            if (File.Exists(Helper.TempRunPath))
            {
                try { File.Delete(Helper.TempRunPath); }
                catch { }
            }
        }

        /// <summary>
        /// Windows NT major version 6 is Vista, and later releases report 6 or above.
        /// </summary>
        public static bool IsWinVistaOrHigher()
        {
            var osInfo = Environment.OSVersion;
            return osInfo.Platform == PlatformID.Win32NT && osInfo.Version.Major >= 6;
        }

        /// <summary>
        /// Checks whether the current process identity is in the built-in Administrators role.
        /// </summary>
        public static bool IsAdministrator()
        {
            var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Rebuilds the per-user file association on every start. Each key is created if absent and
        /// then reopened writable before its values are set, so existing keys are overwritten in
        /// place.
        /// </summary>
        private static void assocFileExt()
        {
            /*
             * HKEY_CURRENT_USER\Software\Classes
             *   .zipper
             *     default: AutoZipper
             *     ShellNew
             *       FileName: --template project--
             *     
             *   AutoZipper
             *     default: AutoZipper Project
             *     DefaultIcon
             *       default: "*",0
             *     shell
             *       open
             *         default: Run with AutoZipper
             *         icon: "*"
             *         command
             *           default: "*" "%1"
             *       runas (Vista+)
             *         default: Run with AutoZipper (Administrator)
             *         icon: "*"
             *         SeparatorAfter: --blank--
             *         SeparatorBefore: --blank--
             *         command
             *           default: "*" "%1" %*
             *       edit
             *         default: Edit with AutoZipper
             *         icon: "*"
             *         command
             *           default: "*" "%1|edit"
            */
            try { FileIO.Write(Helper.TemplateProjPath, Resources.DefaultProject); }
            catch
            {
                // Writing the template failed: a non-administrator is stopped here, while an
                // administrator goes on to the registry writes.
                if (!IsAdministrator())
                {
                    MessageBox.Show("Program needs to be run as administrator. Abort.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                    // Ends the process with exit code 1 so that Main does not go on to start a
                    // form.
                    Environment.Exit(1);
                }
            }

            //FIRST LAYER
            RegistryKey layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes", true);
            layer1.CreateSubKey(".zipper");
            RegistryKey layer2 = layer1.OpenSubKey(".zipper", true);
            layer2.SetValue("", "AutoZipper");

            layer1.CreateSubKey("AutoZipper");
            layer2 = layer1.OpenSubKey("AutoZipper", true);
            layer2.SetValue("", "AutoZipper Project");

            //SECOND LAYER
            layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\.zipper", true);
            layer1.CreateSubKey("ShellNew");
            layer2 = layer1.OpenSubKey("ShellNew", true);
            // Lets Explorer's New menu create a .zipper file by copying the template written
            // above.
            layer2.SetValue("FileName", Helper.TemplateProjPath);

            layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper", true);
            layer1.CreateSubKey("DefaultIcon");
            layer2 = layer1.OpenSubKey("DefaultIcon", true);
            // The ",0" suffix selects the first icon resource in the executable.
            layer2.SetValue("", "\"" + Assembly.GetEntryAssembly().Location + "\",0");

            layer1.CreateSubKey("shell");
            layer2 = layer1.OpenSubKey("shell", true);

            //THIRD LAYER
            layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell", true);
            layer1.CreateSubKey("open");
            layer2 = layer1.OpenSubKey("open", true);
            layer2.SetValue("", "Run with AutoZipper");
            layer2.SetValue("icon", "\"" + Assembly.GetEntryAssembly().Location + "\"");

            layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell\\open", true);
            layer1.CreateSubKey("command");
            layer2 = layer1.OpenSubKey("command", true);
            // %1 is the clicked file, which reaches Main as the argument checked for the .zipper
            // suffix.
            layer2.SetValue("", "\"" + Assembly.GetEntryAssembly().Location + "\" \"%1\"");

            // The shell treats the runas verb as a request for elevation, which exists from Vista
            // on.
            if (IsWinVistaOrHigher())
            {
                layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell", true);
                layer1.CreateSubKey("runas");
                layer2 = layer1.OpenSubKey("runas", true);
                layer2.SetValue("", "Run with AutoZipper (Administrator)");
                layer2.SetValue("icon", "\"" + Assembly.GetEntryAssembly().Location + "\"");
                layer2.SetValue("SeparatorAfter", "");
                layer2.SetValue("SeparatorBefore", "");

                layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell\\runas", true);
                layer1.CreateSubKey("command");
                layer2 = layer1.OpenSubKey("command", true);
                // %* appends any further arguments the shell supplies after the file path.
                layer2.SetValue("", "\"" + Assembly.GetEntryAssembly().Location + "\" \"%1\" %*");
            }

            layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell", true);
            layer1.CreateSubKey("edit");
            layer2 = layer1.OpenSubKey("edit", true);
            layer2.SetValue("", "Edit with AutoZipper");
            layer2.SetValue("icon", "\"" + Assembly.GetEntryAssembly().Location + "\"");

            layer1 = Registry.CurrentUser.OpenSubKey("Software\\Classes\\AutoZipper\\shell\\edit", true);
            layer1.CreateSubKey("command");
            layer2 = layer1.OpenSubKey("command", true);
            // The "|edit" marker sits inside the quotes, so Main receives the path and the marker
            // as one argument.
            layer2.SetValue("", "\"" + Assembly.GetEntryAssembly().Location + "\" \"%1|edit\"");
            layer2.Close();
        }
    }
}
