/*
 * Runs start-up environment checks for one module and returns whether its tools may load. MainShow
 * picks the registry path and folder name for the module, then compares the highest .NET version
 * in the registry with a limit. That limit is 4.8 unless the XML settings give another, and
 * crossing it may bring up a version dialog. After that it checks helper DLLs in the directories
 * on the machine PATH and, for modules other than Setup, the host executable's version and a
 * conflicting add-in. The DoInfoVer instance is shared by all checks in one call and cleared at
 * the end, so each call reads the settings again. Most helpers catch their own exceptions and turn
 * them into a message box or a fixed return value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Globalization;

namespace MiroDex
{
    internal class UtilityNetVersionVerify
    {
        /// <summary>
        /// Name of the registry value under _regPath that holds the counter used by
        /// RegEncryptVersionVerify.
        /// </summary>
        private const string _encryptVersion = "D391";
        private const string PrivaLio = "PrivaLio";
        public enum EnumModule
        {
            UGModel,
            CNCManager,
            CamPm,
            Setup
        }
        /// <summary>
        /// These defaults match UGModel. Both fields are static and Setup leaves them unchanged, so
        /// a Setup call uses whatever the previous call set.
        /// </summary>
        private static string _regPath = @"Software\privalio\MoldUg";
        private static string _modelFile = "MoldUg";
        /// <summary>
        /// Returns true for Setup once the version check is done. Other modules get CommonVerify's
        /// result, followed by NXVerify's when that passes. Any exception also returns true.
        /// </summary>
        public static bool MainShow(EnumModule module)
        {
            #region 初始化test
            try
            {
                _module = module;
                switch (module)
                {
                    case EnumModule.UGModel:
                        _regPath = @"Software\privalio\MoldUg";
                        _modelFile = "MoldUg";
                        break;
                    case EnumModule.CNCManager:
                        _regPath = @"Software\privalio\CNCManager";
                        _modelFile = "CNCManager";
                        break;
                    case EnumModule.CamPm:
                        _regPath = @"Software\privalio\CamPm";
                        _modelFile = "CamPm";
                        break;
                    case EnumModule.Setup:
                        break;

                    default:
                        break;
                }
                #endregion 初始化test

                #region NetVersion 检查
                string version;
                // Gives -1 when no version can be read, and -1 never exceeds the limit, so no
                // dialog is shown in that case.
                double netVersions = NetVersionVerify(out version);
                double netMaxVersions = 4.8;
                DoInfoVer doInfoVer = DoInfoVer.GetDoInfoVer();
                // A NetVersions of 0 counts as not set and keeps the 4.8 default.
                if (doInfoVer.IsReadSucceed && doInfoVer.NetVersions != 0)
                {
                    netMaxVersions = doInfoVer.NetVersions;
                }
                // Setup shows the dialog whenever the limit is exceeded, without the registry
                // counter, and skips the message and all file checks.
                if (module == EnumModule.Setup)
                {
                    if (netVersions > netMaxVersions)
                    {
                        new FormNetVersionVerify(version).ShowDialog();
                    }
                    return true;
                }
                if (netVersions > netMaxVersions)
                {
                    // The counter suppresses the dialog once it reaches 3. With no stored value
                    // the dialog appears on the first three calls and is suppressed from the
                    // fourth on.
                    if (!RegEncryptVersionVerify())
                    {
                        new FormNetVersionVerify(version).ShowDialog();
                    }
                }
                // Runs only for non-Setup modules, after the version check and before the file
                // checks.
                doInfoVer.ShowMes();
                #endregion NetVersion 检查

                #region 环境变量 时区检查

                bool haveFile = CommonVerify();
                if (haveFile && _module != EnumModule.Setup)
                {
                    haveFile = NXVerify();
                }
                return haveFile;
                #endregion 环境变量 时区检查
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on every exit, including both returns above, so no later call reuses these
                // settings.
                DoInfoVer.ClearDoInfoVer();
            }
            // Reached only after an exception has been shown.
            return true;
        }
        #region NX特殊验证
        private static bool NXVerify()
        {
            bool haveFile = false;
            try
            {
                // Its result is ignored; it may only open a non-modal warning form.
                VersionMessageError();
                Version ugVersion = UGFileVersion();
                Version oldVersionBoundary = new Version(9, 0, 0, 0);
                if (ugVersion >= oldVersionBoundary)
                {
                    if (IsUP_SoftwareInstaller())
                    {
                        MessageBox.Show("燕秀错误：\n  和优品软件冲突，需要修改优品加载方式，否则UG将报警以及燕秀工具无法使用。\n\n解决方法：点击确定，将打开解决方法说明图片，按照说明操作即可解决问题。");
                        // The help image sits under the module's own folder, selected by
                        // _modelFile, inside the PrivaLioDir folder.
                        string fileName = PrivaLioDir() + "\\" + _modelFile + "\\help\\qa\\燕秀与优品外挂冲突解决方法.png";
                        if (File.Exists(fileName))
                        {
                            OpenSelectDirectoryFile(fileName);
                        }
                        return haveFile;
                    }
                }
                haveFile = true;
            }
            catch (Exception ex)
            {
                // An exception, including an unparseable host version, ends here and returns
                // false.
                MessageBox.Show("NXVerify error:\n" + ex);
            }
            return haveFile;
        }

        #region 公共验证
        /// <summary>
        ///    公共验证 文件冲突 
        /// </summary>
        private static bool CommonVerify()
        {
            try
            {
                // isHaveFile must first find the helper DLLs in an accepted version. Only then are
                // other PATH directories searched for copies outside the range.
                bool haveFile = isHaveFile();
                if (haveFile)
                {
                    bool haveFile2 = isHaveFile_EnvironmentVariablePath(out List<string> listDir);
                    if (!haveFile2)
                    {
                        string strvalue = string.Join("\n", listDir.ToArray());
                        // Lists each conflicting file's full path, one per line.
                        MessageBox.Show("燕秀提示：文件冲突，请删除以下文件:\n" + strvalue + "\n\n删除文件后重新启动UG，如果不删除以上文件，否则燕秀工具无法使用");
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private static bool isHaveFile()
        {
            try
            {
                // Uses only the machine PATH, upper-cased, with any trailing backslash removed. It
                // keeps entries ending in \PRIVALIO, e.g. "c:\tools\privalio\" becomes
                // "C:\TOOLS\PRIVALIO".
                var result = (Environment.GetEnvironmentVariable("Path", EnvironmentVariableTarget.Machine) + "").ToUpper().Split(';').Where(item => !string.IsNullOrEmpty(item)).Select(temp => temp.EndsWith("\\") ? temp.Substring(0, temp.Length - 1) : temp).Where(item => !string.IsNullOrEmpty(item) && item.ToUpper().EndsWith("\\privalio".ToUpper())).ToArray();

                string pathFile32;
                string pathFile64;
                bool haveFile = false;
                // Returns true at the first directory holding both DLLs in range. A directory with
                // a bad version, or missing one DLL, shows a message and the loop moves on.
                // haveFile records that such a message was shown, so the generic message below
                // appears only when no listed directory exists.
                if (result.Count() > 0)
                {
                    foreach (var path in result)
                    {
                        if (Directory.Exists(path))
                        {
                            pathFile32 = Path.Combine(path, "32bit.dll");
                            pathFile64 = Path.Combine(path, "64bit.dll");
                            if (File.Exists(pathFile32) && File.Exists(pathFile64))
                            {
                                var versionInfo = FileVersionInfo.GetVersionInfo(pathFile32);
                                string version = versionInfo.FileVersion.Replace(',', '.');
                                // Minimum used when the settings give no DngVersions.
                                string theVersion = "3.9.1.0";
                                var doInfoVer = DoInfoVer.GetDoInfoVer();
                                if (doInfoVer.IsReadSucceed && !string.IsNullOrEmpty(doInfoVer.DngVersions))
                                {
                                    theVersion = doInfoVer.DngVersions;
                                }
                                Version ver1 = new Version(theVersion);
                                // DngMaxVersions has no default; when it is null the constructor
                                // throws, and the outer catch returns false without any message.
                                Version ver2 = new Version(doInfoVer.DngMaxVersions);
                                Version ver = new Version(version);

                                if (ver >= ver1 && ver <= ver2)
                                {
                                    return true;
                                }
                                else
                                {
                                    string messError = "燕秀提示：程序文件缺失391，请用安装包重新安装。";
                                    // A Dng text from the settings replaces the built-in message.
                                    if (doInfoVer.IsReadSucceed && !string.IsNullOrEmpty(doInfoVer.Dng))
                                    {
                                        messError = doInfoVer.Dng;
                                    }
                                    MessageBox.Show(messError);
                                    haveFile = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show("燕秀提示：程序文件缺失392，请用安装包重新安装。");
                                haveFile = true;
                            }
                        }
                    }
                }
                if (!haveFile)
                    MessageBox.Show("燕秀提示：程序文件缺失393，请用安装包重新安装。");
                return false;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// 环境变量
        /// </summary>
        /// <returns></returns>
        private static bool isHaveFile_EnvironmentVariablePath(out List<string> listDir)
        {
            // Returns false when any machine PATH directory outside PrivaLioDir holds a 32bit.dll
            // or 64bit.dll with the product name below and a version outside DngVersions to
            // DngMaxVersions. There is no default minimum here, so a missing DngVersions throws,
            // leaving true and an empty list.
            bool haveFile = true;
            listDir = new List<string>();
            try
            {
                var doInfoVer = DoInfoVer.GetDoInfoVer();
                Version ver1 = new Version(doInfoVer.DngVersions);
                Version ver2 = new Version(doInfoVer.DngMaxVersions);

                // A null machine PATH makes Split throw, which also leaves true and an empty list.
                string path = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Machine);
                string dirPath = PrivaLioDir();
                // Unlike isHaveFile, this scans every PATH directory, not only those ending in the
                // product folder name.
                foreach (string item in path.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (Directory.Exists(item))
                    {
                        var dir = new DirectoryInfo(item);

                        foreach (var dllFile in dir.GetFiles())
                        {
                            if (string.Equals(dllFile.Extension, ".dll", StringComparison.OrdinalIgnoreCase))
                            {
                                if (string.Equals(dllFile.Name, "32bit.dll", StringComparison.OrdinalIgnoreCase) || string.Equals(dllFile.Name, "64bit.dll", StringComparison.OrdinalIgnoreCase))
                                {
                                    var version = FileVersionInfo.GetVersionInfo(dllFile.FullName);
                                    if (version.ProductName == "DNGuard HVM Runtime Library")//产品名称
                                    {
                                        var versionDLL = new Version(version.FileVersion.Replace(',', '.'));//版本号
                                        if (!(versionDLL >= ver1 && versionDLL <= ver2))
                                        {
                                            var dirFileInfo = dllFile.DirectoryName;
                                            // Copies inside the PrivaLioDir folder itself are
                                            // exempt; the directory strings are compared as text,
                                            // ignoring case only.
                                            if (!string.Equals(dirPath, dirFileInfo, StringComparison.OrdinalIgnoreCase))
                                            {
                                                // Each out-of-range file is added, lower-cased, so
                                                // both DLLs of one directory can appear.
                                                listDir.Add(dllFile.FullName.ToLower());
                                                haveFile = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return haveFile;
        }
        /// <summary>
        /// 应用环境优先级
        /// </summary>
        /// <param name="listDir"></param>
        /// <returns></returns>
        private static bool isHaveFilePrivaLio_EnvironmentVariablePath(List<string> listDir)
        {
            try
            {
                // Example: "C:\x\privalio\MoldUg\" splits into "C:", "x", "privalio", "MoldUg" and
                // "", so the last match is index 2 and path2 is "C:\x\privalio".
                List<string> pathAddr = AppDomain.CurrentDomain.BaseDirectory.Split('\\').ToList();
                int index2 = pathAddr.FindLastIndex(t => string.Equals(t, PrivaLio, StringComparison.OrdinalIgnoreCase));
                if (index2 >= 0)
                {
                    var path2 = string.Join("\\", pathAddr.Take(index2 + 1).ToArray());
                    // Matches only an exact entry in listDir, ignoring case, so an entry with a
                    // trailing backslash does not match.
                    if (listDir.Contains(path2, StringComparer.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        #endregion 公共验证

        /// <summary>
        ///  优品检测
        /// </summary>
        /// <returns></returns>
        private static bool IsUP_SoftwareInstaller()
        {
            try
            {
                // A user-level variable takes priority; the machine value is read only when the
                // user variable is undefined, not when it is empty.
                string p_Vendor_dir = Environment.GetEnvironmentVariable("UGII_VENDOR_DIR", EnvironmentVariableTarget.User);
                string p_Site_dir = Environment.GetEnvironmentVariable("UGII_SITE_DIR", EnvironmentVariableTarget.User);
                string p_User_dir = Environment.GetEnvironmentVariable("UGII_USER_DIR", EnvironmentVariableTarget.User);

                if (p_Vendor_dir == null)
                {
                    p_Vendor_dir = Environment.GetEnvironmentVariable("UGII_VENDOR_DIR", EnvironmentVariableTarget.Machine);
                }
                if (p_Site_dir == null)
                {
                    p_Site_dir = Environment.GetEnvironmentVariable("UGII_SITE_DIR", EnvironmentVariableTarget.Machine);
                }
                if (p_User_dir == null)
                {
                    p_User_dir = Environment.GetEnvironmentVariable("UGII_USER_DIR", EnvironmentVariableTarget.Machine);
                }
                // Checks the vendor, site and user directories in that order and stops at the
                // first match.
                if (IsUP_SoftwareFile(p_Vendor_dir))
                {
                    return true;
                }
                if (IsUP_SoftwareFile(p_Site_dir))
                {
                    return true;
                }
                if (IsUP_SoftwareFile(p_User_dir))
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("检测 UP\n" + ex.ToString());
            }
            return false;
        }
        private static bool IsUP_SoftwareFile(string path)
        {
            string UP_Software = "UP_Software";
            if (path != null)
            {
                string trimmedPath = path.Trim();
                // The folder name must occur after the first character, the directory must exist,
                // and it must contain Startup\UPinStartup.dll.
                if (trimmedPath.LastIndexOf(UP_Software, StringComparison.OrdinalIgnoreCase) > 0 && Directory.Exists(trimmedPath) && File.Exists(new DirectoryInfo(trimmedPath).FullName + "\\Startup\\UPinStartup.dll"))
                {
                    //是UP 外挂模式
                    return true;
                }
            }
            return false;
        }


        #endregion NX特殊验证

        #region RegNetVersionVerify_NetVersionVerify
        /// <summary>
        /// 从注册表取.Net 版本号
        /// </summary>
        /// <returns></returns>
        private static string NetVersionFromRegistry()
        {
            try
            {
                // Any registry failure, such as a missing NDP key, becomes null here.
                return HighestNetVersionFromRegistry();
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the highest Version of the keys starting with "v". A key without one offers
        /// instead its first subkey with an Install value, whose Version may be empty and then
        /// counts lowest. Returns null when nothing matches; a failed lookup throws.
        /// </summary>
        private static string HighestNetVersionFromRegistry()
        {
            List<string> found = new List<string>();
            // An empty machine name opens the local machine's hive.
            using (RegistryKey baseKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, ""))
            using (RegistryKey ndpKey = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
                foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                {
                    if (versionKeyName.StartsWith("v"))
                    {
                        using (RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName))
                        {
                            string version = (string)versionKey.GetValue("Version", "");
                            string sp = versionKey.GetValue("SP", "").ToString();
                            string install = versionKey.GetValue("Install", "").ToString();
                            if (version != "")
                            {
                                found.Add(version);
                            }
                            else
                            {
                                {
                                    foreach (string subKeyName in versionKey.GetSubKeyNames())
                                    {
                                        using (RegistryKey subKey = versionKey.OpenSubKey(subKeyName))
                                        {
                                            version = (string)subKey.GetValue("Version", "");
                                            if (version != "")
                                                sp = subKey.GetValue("SP", "").ToString();
                                            // Install is read from every subkey tried, and the
                                            // first subkey with a non-empty Install ends the
                                            // search for that version key.
                                            install = subKey.GetValue("Install", "").ToString();
                                            if (install != "")
                                            {
                                                found.Add(version);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            // Example: "4.8.04084" and "3.5.30729.4926" give "4.8.04084".
            return found.OrderByDescending(item => Version.TryParse(item, out Version parsed) ? parsed : null).FirstOrDefault();
        }
        /// <summary>
        /// .Net 版本验证
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private static double NetVersionVerify(out string version)
        {
            try
            {
                // Appending string.Empty turns a null result into "", which has no separator and
                // so returns -1.
                version = NetVersionFromRegistry() + string.Empty;
                string[] versions = SplitExtFirst(version.Trim(), '.');
                if (versions.Length > 1)
                {
                    // Only the first dot separates the parts; later dots are dropped. "4.8.04084"
                    // becomes 4.804084, which is above the default limit of 4.8, and "4.0.30319"
                    // becomes 4.030319.
                    string vs = versions[1].Replace(".", "");
                    double v;
                    if (double.TryParse(versions[0] + "." + vs, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    {
                        return v;
                    }
                }
            }
            catch (Exception)
            {

            }
            // Also reached when the text does not parse, so callers then get both null and -1.
            version = null;
            return -1;
        }

        public static string[] SplitExtFirst(string a, Char separator)
        {
            // Splits at the first separator only, and only when it is not the last character:
            // "4.8" gives "4" and "8", while "4." and "" come back whole.
            Int32 index = a.IndexOf(separator);
            if (index > -1 && index < a.Length - 1)
            {
                string x = a.Substring(0, index);
                string y = a.Substring(index + 1);
                return new[] { x, y };
            }
            else
            {
                return new[] { a };
            }
        }

        /// <summary>
        /// 通过注册表加密
        /// </summary>
        /// <returns></returns>
        private static bool RegEncryptVersionVerify()
        {
            try
            {
                // Opens the key under the current user, creating it if it is missing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_regPath))
                {
                    string value = key.GetValue(_encryptVersion) + "";
                    int count = 0;
                    // Trace: a missing or unparseable value leaves count 0, and stored values 0, 1
                    // and 2 step up to 1, 2 and 3. A stored 3 stays 3.
                    if (int.TryParse(value, out count) && count < 3)
                    {
                        count += 1;
                    }
                    // Anything outside 0 to 3 is reset, e.g. a stored 7 or -5 is saved as 0.
                    if (count < 0 || count > 3) count = 0;
                    key.SetValue(_encryptVersion, count);
                    if (count == 3) return true;
                    else return false;
                }
            }
            catch (Exception)
            {
            }
            // A registry failure counts as passed, so the caller shows no dialog.
            return true;
        }
        #endregion RegNetVersionVerify_NetVersionVerify

        #region 通用验证方法

        private static string PrivaLioDir()
        {
            FileInfo fileInfo = new FileInfo(Assembly.GetExecutingAssembly().Location);
            string path = fileInfo.DirectoryName;
            // Cuts the assembly directory at the last "PrivaLio" in any case and appends the
            // canonical spelling, e.g. "D:\apps\privalio\MoldUg" gives "D:\apps\PrivaLio". The
            // path must contain the name, or Substring throws.
            return path.Substring(0, path.LastIndexOf(PrivaLio, StringComparison.OrdinalIgnoreCase)) + PrivaLio;
        }

        public static void OpenHtml(string html)
        {
            try
            {
                if (!string.IsNullOrEmpty(html))
                {
                    if (!html.StartsWith("http", StringComparison.OrdinalIgnoreCase) && !html.StartsWith("file", StringComparison.OrdinalIgnoreCase))
                    {
                        html = "file:///" + html.Replace("\\", "/");
                    }
                    html = Uri.EscapeUriString(html);
                    var key = Registry.ClassesRoot.CreateSubKey("http\\shell\\open\\command");
                    string path = (string)key.GetValue("");
                    // Takes the first non-empty piece between quotes. "\"C:\b\x.exe\" -- \"%1\""
                    // gives "C:\b\x.exe", but an unquoted command keeps its arguments and fails
                    // the File.Exists test.
                    path = path.Split(new[] { '"' }, StringSplitOptions.RemoveEmptyEntries)[0];
                    if (!File.Exists(path))
                    {
                        Process.Start(html);
                    }
                    else
                    {
                        Process.Start(path, html);
                    }
                }
            }
            catch (Exception)
            {
                // This retry sits outside any try, so an exception from it reaches the caller.
                Process.Start(html);
            }
        }

        private static bool OpenSelectDirectoryFile(string pathFile)
        {
            try
            {
                if (!string.IsNullOrEmpty(pathFile))
                {
                    pathFile = Path.GetFullPath(pathFile);
                    if (File.Exists(pathFile))
                    {
                        // Explorer's /select switch opens the containing folder with the file
                        // highlighted.
                        Process.Start("explorer", @"/select," + "\"" + pathFile + "\"");
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常" + ex.ToString());
            }
            return false;
        }

        private static Version UGFileVersion()
        {
            // Reads the version of the running process's executable. A missing or unparseable
            // version throws, and the callers catch it.
            string appPath = Application.ExecutablePath;
            var versionInfo = FileVersionInfo.GetVersionInfo(appPath);
            return new Version(versionInfo.FileVersion.Replace(',', '.'));
        }
        /// <summary>
        /// 验证未替换报警文件
        /// </summary>
        private static bool VersionMessageError()
        {
            try
            {
                Version ugVersion = UGFileVersion();
                Version oldVersionBoundary = new Version(8, 0, 0, 0);
                if (ugVersion >= oldVersionBoundary && NetMajorMinorFromRegistry < 4.7)
                {
                    VersionMessageErrorForm form = new VersionMessageErrorForm();
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.Show();
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private static string CachedNetVersionFromRegistry
        {
            get
            {
                // Null also means the last lookup found nothing, so the registry is read again on
                // every access until it succeeds.
                if (_cachedNetVersionFromRegistry == null)
                {
                    _cachedNetVersionFromRegistry = HighestNetVersionFromRegistry();
                }
                return _cachedNetVersionFromRegistry;
            }
        }

        private static double NetMajorMinorFromRegistry
        {
            get
            {
                // This read sits outside the try, so a registry exception reaches
                // VersionMessageError's catch and no form is shown.
                string version = CachedNetVersionFromRegistry;
                try
                {
                    string[] vers = version.Split('.');
                    // Only the first two parts are used, e.g. "4.6.01590" gives 4.6. A null or
                    // one-part version shows the error and returns -1, which is below 4.7.
                    return double.Parse(vers[0] + "." + vers[1], CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex + "");
                }
                return -1;
            }
        }

        /// <summary>
        /// Set by MainShow before the checks and read again after them to skip NXVerify for Setup.
        /// </summary>
        private static EnumModule _module;
        private static string _cachedNetVersionFromRegistry = null;
        #endregion 通用验证方法
    }
}
