// Stand-in for DLL/StartupUG.dll, the add-in's tool suite, which is not part of this project.
// MiroDex.Program.Startup_external loads it and calls StartupPP with the add-in's version; this
// stand-in only says that it was started, and with which version.
using System;

namespace StartupUG
{
    public class Program
    {
        public static bool StartupPP(string version)
        {
            Console.WriteLine("StartupUG started with version " + version);
            return true;
        }
    }
}
