/*
 * Load shows the inputs the caller set, and OK runs Installiere_Schriftart, whose steps go in a
 * fixed order: copy the file, load it with AddFontResource, broadcast the font change, then write
 * the registry value. Each step returns its own error code at the first failure and leaves the
 * earlier steps in place. A failed registry write therefore still leaves the font copied and
 * loaded. The root key name is resolved by the registry form's Registry_Hauptordner.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RENNETRO
{
    /// <summary>
    /// Task 4: shows the font file, where it is copied and its registry value; OK copies the font,
    /// adds it to the system's fonts, tells all windows and writes the registry value. The result
    /// is left in Environment.ExitCode.
    /// </summary>
    public partial class Form_Schriftart_kopieren_und_registrieren : Form
    {
        /// <summary>
        /// Win32 message telling top-level windows that the set of available fonts has changed.
        /// </summary>
        private const uint WM_FONTCHANGE = 0x001D;
        /// <summary>
        /// Win32 handle value that addresses a posted message to every top-level window.
        /// </summary>
        private static readonly IntPtr HWND_BROADCAST = new IntPtr(0xffff);

        /// <summary>
        /// Returns how many fonts were added from the file; zero means none were.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern int AddFontResource(string lpFileName);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public Form_Schriftart_kopieren_und_registrieren()
        {
            InitializeComponent();
        }

        public string MyProperty_Shell_Type { get; set; }
        public string MyProperty_Shell_Type_info { get; set; }
        public string MyProperty_Ziel_Pfad { get; set; }
        public string MyProperty_von_Pfad { get; set; }
        public string MyProperty_Dateiname { get; set; }
        public string MyProperty_reg_Key_name { get; set; }
        public string MyProperty_reg_Hauptordner { get; set; }
        public string MyProperty_reg_subordner { get; set; }
        public int MyProperty_Anzahl_arguments { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Ziel_Pfad { get; set; }
        public int MyProperty_Anzahl_Teilstrings_von_Pfad { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Registry_Key_name { get; set; }
        public int MyProperty_Anzahl_Teilstrings_subordner { get; set; }

        private void Form_Schriftart_kopieren_und_registrieren_Load(object sender, EventArgs e)
        {
            // Closing the window before OK counts as cancelled.
            Environment.ExitCode = my_Constants.FEHLER_Aktion_abgebrochen;
            label_Aufgabe.Text = MyProperty_Shell_Type_info;
            label_Vonpfad.Text = "Von: " + MyProperty_von_Pfad;
            label_Zielpfad.Text = "Nach: " + MyProperty_Ziel_Pfad;
            label_Datei.Text = "Schriftart: " + MyProperty_Dateiname;
            label_Registry.Text = "Registry: " + MyProperty_reg_Hauptordner + "\\" + MyProperty_reg_subordner + ", Wert: " + MyProperty_reg_Key_name;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Environment.ExitCode = Installiere_Schriftart();
            Close();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private int Installiere_Schriftart()
        {
            // Example: the folder "Src" and the file "a.ttf" give the source "Src\a.ttf"; the
            // target is built the same way from MyProperty_Ziel_Pfad.
            string quelle = Path.Combine(MyProperty_von_Pfad, MyProperty_Dateiname);
            string ziel = Path.Combine(MyProperty_Ziel_Pfad, MyProperty_Dateiname);
            if (!File.Exists(quelle))
            {
                return (my_Constants.FEHLER_SCHRIFTART_MISSING);
            }
            try
            {
                File.Copy(quelle, ziel, true);
            }
            catch
            {
                return (my_Constants.FEHLER_COPY_SCHRIFTART);
            }

            try
            {
                // The copied file, not the source, is loaded, so the loaded font refers to the
                // file in the target folder.
                if (AddFontResource(ziel) == 0)
                {
                    return (my_Constants.FEHLER_ADD_FOT_RESOURCE);
                }
            }
            catch
            {
                return (my_Constants.FEHLER_ADD_FOT_RESOURCE);
            }
            try
            {
                // PostMessage queues the notice without waiting for any window to handle it; false
                // means it could not be posted.
                if (!PostMessage(HWND_BROADCAST, WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero))
                {
                    return (my_Constants.FEHLER_SCHRIFTART_WM_FONTCHANGE);
                }
            }
            catch
            {
                return (my_Constants.FEHLER_SCHRIFTART_WM_FONTCHANGE);
            }

            RegistryKey hauptordner = Form_Erzeuge_Registryeintrag.Registry_Hauptordner(MyProperty_reg_Hauptordner);
            if (hauptordner == null)
            {
                return (my_Constants.FEHLER_SCHRIFTART_REGISTRY);
            }
            RegistryKey schluessel;
            try
            {
                // The sub folder is opened for writing and must already exist. A null return and
                // an exception both end in the open error code.
                schluessel = hauptordner.OpenSubKey(MyProperty_reg_subordner, true);
            }
            catch
            {
                schluessel = null;
            }
            if (schluessel == null)
            {
                return (my_Constants.FEHLER_SCHRIFTART_REGISTRY_open);
            }
            try
            {
                // The value named by MyProperty_reg_Key_name receives the bare file name, not the
                // full target path.
                schluessel.SetValue(MyProperty_reg_Key_name, MyProperty_Dateiname);
            }
            catch
            {
                return (my_Constants.FEHLER_SCHRIFTART_REGISTRY_erzeuge);
            }
            finally
            {
                // Runs on success and on failure, so the writable key is closed whichever code is
                // returned.
                schluessel.Close();
            }
            return (my_Constants.FEHLER_no);
        }
    }
}
