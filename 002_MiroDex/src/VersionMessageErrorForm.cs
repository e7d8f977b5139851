namespace MiroDex
{
    /// <summary>
    /// Notice that the installed .NET Framework is older than 4.7, which hosts from 8.0 on need.
    /// OK closes it.
    /// </summary>
    internal class VersionMessageErrorForm : FormNetVersionVerify
    {
        public VersionMessageErrorForm()
            : base(".NET 版本过低", "本机的 .NET Framework 版本低于 4.7，8.0 及以上版本的宿主程序需要 4.7 或更高版本。\n请安装 .NET Framework 4.7 或更高版本后重新启动。")
        {
        }
    }
}
