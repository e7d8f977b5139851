using System;
using System.IO;
using System.Reflection;

namespace MiroDex.Example
{
    /// <summary>
    /// The host's part: loads the startup add-in MiroDex.dll, calls its public static int Startup()
    /// and prints what it returned.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Assembly addIn = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MiroDex.dll"));
            object result = addIn.GetType("MiroDex.Program").GetMethod("Startup").Invoke(null, null);
            Console.WriteLine("Startup() returned " + result);
        }
    }
}
