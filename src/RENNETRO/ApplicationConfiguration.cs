using System.Windows.Forms;

namespace RENNETRO
{
    /// <summary>
    /// On .NET 6 and later a source generator writes this class; net48 has none, so it is written
    /// here with what Main expects of it before the first window opens.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
