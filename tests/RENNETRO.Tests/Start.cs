/*
 * Runs Program.Main inside the test process, with an Application.Idle handler in place of the
 * user. Whenever the loop goes idle and the first open form has not been pressed yet, the handler
 * clicks that form's AcceptButton or CancelButton once. Neuer_Ordner makes a fresh temporary
 * folder named with a new GUID.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENNETRO.Tests
{
    /// <summary>
    /// Starts the program as the setup program does and presses OK, or Abbrechen, in each window
    /// that opens.
    /// </summary>
    internal static class Start
    {
        internal static int Programm(bool ok, params string[] args)
        {
            Form gedrueckt = null;
            EventHandler druecke = (sender, e) =>
            {
                if (Application.OpenForms.Count > 0 && Application.OpenForms[0] != gedrueckt)
                {
                    gedrueckt = Application.OpenForms[0];
                    (ok ? gedrueckt.AcceptButton : gedrueckt.CancelButton).PerformClick();
                }
            };
            Application.Idle += druecke;
            try
            {
                return (Program.Main(args));
            }
            finally
            {
                // Removed in finally so that a handler from one run never presses the forms of the
                // next.
                Application.Idle -= druecke;
            }
        }

        internal static string Neuer_Ordner()
        {
            return (Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RENNETRO_Test_" + Guid.NewGuid().ToString("N"))).FullName);
        }
    }
}
