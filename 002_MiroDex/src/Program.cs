/*
 * Starts a module inside a host process. Startup limits the application domain's private probing
 * path to a DLL subfolder, checks the host executable's version and the install folder name, and
 * calls Startup_external when UtilityNetVersionVerify.MainShow returns true. Startup_external
 * loads StartupUG.dll from that subfolder and invokes its static StartupPP with AppInfo's version
 * string. Errors are shown in message boxes rather than thrown, and Startup returns 0 on every
 * path.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace MiroDex
{
    public class Program
    {
        /// <summary>
        /// The working directory points at the DLL folder while the external assembly loads and
        /// starts, so relative paths it resolves land there. The result is true once StartupPP has
        /// been invoked, whatever it returned, and false after any exception is shown.
        /// </summary>
        public static bool Startup_external()
        {
            string currentDirectory = Environment.CurrentDirectory;
            try
            {
                string binPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "DLL");
                Environment.CurrentDirectory = binPath;
                Assembly asm = Assembly.LoadFile(Path.Combine(binPath, "StartupUG.dll"));
                // Runs the module initializer before any of its types are used, while the working
                // directory still points at the DLL folder.
                RuntimeHelpers.RunModuleConstructor(asm.ManifestModule.ModuleHandle);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                MethodInfo startupPP = asm.GetType("StartupUG.Program").GetMethod("StartupPP");
                // A missing type or method gives null and then a NullReferenceException, and a
                // non-bool result fails the cast; either lands in the catch and yields false.
                _ = (bool)startupPP.Invoke(null, new object[] { AppInfo.Str_AppVersion });
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            finally
            {
                // Assigning a folder that no longer exists would throw from finally and replace
                // the method's result or exception.
                if (Directory.Exists(currentDirectory))
                {
                    Environment.CurrentDirectory = currentDirectory;
                }
            }
        }
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "Test\\" + new AssemblyName(args.Name).Name + ".dll");
        }
        /// <summary>
        /// Uses the same path rule as the handler above, for reflection-only loads.
        /// </summary>
        private static Assembly CurrentDomain_ReflectionOnlyAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "Test\\" + new AssemblyName(args.Name).Name + ".dll");
        }
        /// <summary>
        /// Only reports the error; when IsTerminating is true the process still ends.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show("Error" + e.ExceptionObject?.ToString() +" ,Terimin " + e.IsTerminating.ToString() + " ");
        }
        /// <summary>
        /// Any failure while reading the directory tree counts as false.
        /// </summary>
        private static bool isPrivaLioFolder()
        {
            try
            {
                string location = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + string.Empty;
                if (!Directory.Exists(location))
                {
                    return false;
                }
                DirectoryInfo dir = new DirectoryInfo(location);
                if (dir == null)
                {
                    return false;
                }
                DirectoryInfo parentDir = dir.Parent;
                if (parentDir == null)
                {
                    return false;
                }
                DirectoryInfo parentparentDir = parentDir.Parent;
                if (parentparentDir == null)
                {
                    return false;
                }
                // The folder two levels above the application base must be named PrivaLio, matched
                // ignoring case and surrounding spaces. For example, with C:\PrivaLio\x\bin\ as
                // the base, the trailing separator makes dir "bin", so the check falls on
                // "PrivaLio".
                if (!String.IsNullOrEmpty(parentparentDir.Name) && parentparentDir.Name.Trim().Equals("PrivaLio",StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private static double UGVersion()
        {
            // Application.ExecutablePath is the running process's executable, so this reads the
            // host application's version, not this assembly's.
            var versioninfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            double tempVal = 0;
            // Builds "major.minor" and parses it whatever the culture, so 7.5 gives 7.5. Minor 10
            // parses as .10, so 8.10 is less than 8.5.
            double.TryParse($"{versioninfo.FileMajorPart}.{versioninfo.FileMinorPart}", NumberStyles.Float, CultureInfo.InvariantCulture, out tempVal);
            return tempVal;
        }

        public static int Startup()
        {
            try
            {
                string dirName = "DLL";

                // The private bin path is relative to the application base. SetData alone does not
                // reach the existing binding context, so the next lines push the value into it
                // through non-public framework members. If those members are absent, GetMethod
                // returns null and Invoke throws into the catch.
                AppDomain.CurrentDomain.SetData("PRIVATE_BINPATH", dirName);
                AppDomain.CurrentDomain.SetData("BINPATH_PROBE_ONLY", dirName);
                
                MethodInfo setContextInfo = typeof(AppDomainSetup).GetMethod("UpdateContextProperty", BindingFlags.NonPublic | BindingFlags.Static);
                MethodInfo getFusionContextInfo = typeof(AppDomain).GetMethod("GetFusionContext", BindingFlags.NonPublic | BindingFlags.Instance);

                setContextInfo.Invoke(null, new object[] { getFusionContextInfo.Invoke(AppDomain.CurrentDomain, null), "PRIVATE_BINPATH", dirName });

                // A low version only shows a warning and startup continues.
                if (UGVersion() < 7.5)
                {
                    MessageBox.Show("本UG版本太低，燕秀UG模具，支持的UG版本最低为7.5。");
                }
                if(!isPrivaLioFolder())
                {
                    MessageBox.Show("燕秀软件安装目录名必须为yanxiu，请卸载后重新安装！");
                    return 0;
                }
                if (UtilityNetVersionVerify.MainShow(UtilityNetVersionVerify.EnumModule.UGModel))
                {
                    Startup_external();
                    return 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every exit path, so each Startup call takes at least half a second.
                Thread.Sleep(500);
            }
            return 0;
        }
    }
    class AppInfo
    {
        public const string Str_AppVersion = "10.2.0.0";
    }
}
