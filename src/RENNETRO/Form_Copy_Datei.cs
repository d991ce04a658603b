/*
 * The caller sets the properties before showing the form. Load copies them into the labels, and OK
 * turns the result of Kopiere_Datei into a single numeric code. Kopiere_Datei checks the target
 * folder, then the file name, then the source file, so the first check that fails decides the
 * code. The copy overwrites any existing target, and only when MyProperty_Registriere_Datei is set
 * is the copied file handed to regsvr32.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RENNETRO
{
    /// <summary>
    /// Tasks 0 and 1: shows which file is copied from where to where; OK copies it and, for task 1,
    /// registers the copy with regsvr32. The result is left in Environment.ExitCode.
    /// </summary>
    public partial class Form_Copy_Datei : Form
    {
        public Form_Copy_Datei()
        {
            InitializeComponent();
        }

        public string MyProperty_Shell_Type { get; set; }
        public string MyProperty_Shell_Type_info { get; set; }
        public string MyProperty_Zielpfad { get; set; }
        public string MyProperty_Vonpfad { get; set; }
        public string MyProperty_Datei { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Zielpfad { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Vonpfad { get; set; }
        public int MyProperty_Anzahl_arguments { get; set; }
        public bool MyProperty_Registriere_Datei { get; set; }

        private void Form_Copy_Datei_Load(object sender, EventArgs e)
        {
            // Closing the window before OK counts as cancelled.
            Environment.ExitCode = my_Constants.FEHLER_Aktion_abgebrochen;
            // Load reads the properties only once, so they must be set before the form is shown;
            // later changes do not reach the labels.
            label_Aufgabe.Text = MyProperty_Shell_Type_info;
            label_Vonpfad.Text = "Von: " + MyProperty_Vonpfad;
            label_Zielpfad.Text = "Nach: " + MyProperty_Zielpfad;
            label_Datei.Text = "Datei: " + MyProperty_Datei;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Environment.ExitCode = Kopiere_Datei();
            Close();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns FEHLER_no or the code of the first step that fails. A failed registration still
        /// leaves the copied file in the target folder.
        /// </summary>
        private int Kopiere_Datei()
        {
            if (!Directory.Exists(MyProperty_Zielpfad))
            {
                return (my_Constants.FEHLER_Zielpfad_fehlt);
            }
            if (string.IsNullOrEmpty(MyProperty_Datei))
            {
                return (my_Constants.FEHLER_Dateiname_fehlt);
            }

            string quelle = Path.Combine(MyProperty_Vonpfad, MyProperty_Datei);
            string ziel = Path.Combine(MyProperty_Zielpfad, MyProperty_Datei);
            if (!File.Exists(quelle))
            {
                return (my_Constants.FEHLER_missing_source_datei);
            }
            try
            {
                // The third argument overwrites an existing file of the same name in the target.
                // Any exception, such as a locked target or denied access, maps to one code.
                File.Copy(quelle, ziel, true);
            }
            catch
            {
                return (my_Constants.FEHLER_copy_Datei);
            }

            if (MyProperty_Registriere_Datei)
            {
                try
                {
                    // regsvr32 runs silently (/s) on the copied file, whose path is quoted so that
                    // spaces survive. WaitForExit blocks the UI thread until it ends, and any
                    // nonzero exit code counts as failure.
                    Process process = new Process()
                    {
                        StartInfo =
                        {
                            FileName = "regsvr32.exe",
                            Arguments = "/s \"" + ziel + "\"",
                            UseShellExecute = false
                        }
                    };
                    process.Start();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        return (my_Constants.FEHLER_run_regsvr32);
                    }
                }
                catch
                {
                    return (my_Constants.FEHLER_run_regsvr32);
                }
            }
            return (my_Constants.FEHLER_no);
        }
    }
}
