/*
 * Runs the program's startup and its version checks end to end against the configuration XML
 * beside the test assembly, with FormCloser dismissing every dialog and collecting its text.
 * Several tests overwrite or delete that XML; Dispose writes back the bytes read when the test
 * object was built and clears the cached DoInfoVer, so each test starts from the shipped file.
 * Parallel runs are off for the whole assembly because the tests share that file, the current
 * directory, Console.Out and the open-forms list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiroDex.Tests
{
    /// <summary>
    /// The start as the host runs it, under Mono: Mono has no fusion context, no machine
    /// environment and no remote registry, so the probing step shows a message, the install-file
    /// checks end at message 393 and the .NET version reads as -1.
    /// </summary>
    public class StartupTests : IDisposable
    {
        private static readonly string XmlPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "YXVerifyNet.xml";
        /// <summary>
        /// xUnit builds a new instance for each test, so this snapshot is taken before every test
        /// and is what Dispose restores.
        /// </summary>
        private readonly byte[] shipped = File.ReadAllBytes(XmlPath);

        public void Dispose()
        {
            File.WriteAllBytes(XmlPath, shipped);
            // Clearing the cache makes the next GetDoInfoVer read the file again; without it a
            // later test would see values parsed from an earlier test's XML.
            DoInfoVer.ClearDoInfoVer();
        }

        [Fact]
        public void Startup_StopsAtTheProbingStepWithOneMessageAndReturnsZero()
        {
            int result;
            using (FormCloser closer = new FormCloser())
            {
                result = Program.Startup();
                // Stop runs here so every dialog raised by Startup is counted; the Stop inside
                // Dispose then only joins a thread that has already ended.
                Assert.Single(closer.Stop());
            }
            Assert.Equal(0, result);
        }

        [Fact]
        public void Startup_external_RunsTheSuiteFromDllAndRestoresTheCurrentDirectory()
        {
            string dll = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "DLL", "StartupUG.dll");
            string before = Environment.CurrentDirectory;
            // With the DLL moved aside, the first call must fail and show one message naming it;
            // the finally puts it back even if that assert fails, so the second call and later
            // tests find it.
            File.Move(dll, dll + ".away");
            using (FormCloser closer = new FormCloser())
            {
                try
                {
                    Assert.False(Program.Startup_external());
                }
                finally
                {
                    File.Move(dll + ".away", dll);
                }
                Assert.Contains("StartupUG.dll", Assert.Single(closer.Stop()));
            }
            Assert.Equal(before, Environment.CurrentDirectory);

            // StartupPP writes to the console, so Console.Out is redirected to check the version
            // string it received.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assert.True(Program.Startup_external());
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("10.2.0.0", output.ToString());
            Assert.Equal(before, Environment.CurrentDirectory);
        }

        [Fact]
        public void MainShow_ShowsTheStoredMessageNumTimesThenOnlyTheInstallFileCheck()
        {
            // Index 0 and Num 2: calls 1 and 2 each show "notice" and then the 393 message, call 3
            // shows only the 393 message, and the file's Index ends at 2.
            File.WriteAllText(XmlPath, "<config><Info MesDng=\"m\" NetVersions=\"4.8\" DngVersions=\"3.9.1.0\" DngMaxVersions=\"3.9.1.0\" Mes=\"notice\" Index=\"0\" Num=\"2\" /></config>");
            for (int call = 1; call <= 3; call++)
            {
                using (FormCloser closer = new FormCloser())
                {
                    Assert.False(UtilityNetVersionVerify.MainShow(UtilityNetVersionVerify.EnumModule.UGModel));
                    List<string> messages = closer.Stop();
                    Assert.Equal(call <= 2 ? 2 : 1, messages.Count);
                    Assert.Equal(call <= 2, messages[0] == "notice");
                    Assert.Contains("393", messages[messages.Count - 1]);
                }
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(XmlPath);
            Assert.Equal("2", doc.SelectSingleNode("config/Info/@Index").Value);
        }

        [Fact]
        public void MainShow_ForSetupRunsNoFileCheck()
        {
            using (FormCloser closer = new FormCloser())
            {
                // For Setup the check returns true without raising any dialog.
                Assert.True(UtilityNetVersionVerify.MainShow(UtilityNetVersionVerify.EnumModule.Setup));
                Assert.Empty(closer.Stop());
            }
        }

        [Fact]
        public void DoInfoVer_ShowsWhyARequiredAttributeIsMissingButNothingForAMissingFile()
        {
            // The Info element lacks the other attributes, so reading it shows one
            // NullReferenceException message; a missing file fails without a dialog.
            File.WriteAllText(XmlPath, "<config><Info NetVersions=\"4.8\" /></config>");
            using (FormCloser closer = new FormCloser())
            {
                Assert.False(DoInfoVer.GetDoInfoVer().IsReadSucceed);
                Assert.Contains("NullReferenceException", Assert.Single(closer.Stop()));
            }

            // Without clearing, the cached failed read would be returned and the deleted file
            // never tried.
            DoInfoVer.ClearDoInfoVer();
            File.Delete(XmlPath);
            using (FormCloser closer = new FormCloser())
            {
                Assert.False(DoInfoVer.GetDoInfoVer().IsReadSucceed);
                Assert.Empty(closer.Stop());
            }
        }

        [Fact]
        public void SplitExtFirst_SplitsAtTheFirstSeparatorUnlessItIsLast()
        {
            // Only the first separator splits; a separator at the very end, or none at all, leaves
            // a single element unchanged.
            Assert.Equal(new[] { "4", "8.1" }, UtilityNetVersionVerify.SplitExtFirst("4.8.1", '.'));
            Assert.Equal(new[] { "4." }, UtilityNetVersionVerify.SplitExtFirst("4.", '.'));
            Assert.Equal(new[] { "4" }, UtilityNetVersionVerify.SplitExtFirst("4", '.'));
        }
    }
}
