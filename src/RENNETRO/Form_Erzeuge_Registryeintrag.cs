/*
 * The caller fills the properties, Load shows the target path joined from the root, sub and last
 * folder names, and OK turns the outcome of Erzeuge_Eintrag into a single result code.
 * MyProperty_only_folder chooses between two branches: create the whole folder path, or write a
 * string value into a folder that must already exist. Registry_Hauptordner is static so the font
 * form can also turn a root key name into a RegistryKey.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RENNETRO
{
    /// <summary>
    /// Tasks 2 and 3: shows the registry folder and, for task 2, the value; OK creates the folder
    /// (task 3) or writes the string value into the existing folder (task 2). The result is left
    /// in Environment.ExitCode.
    /// </summary>
    public partial class Form_Erzeuge_Registryeintrag : Form
    {
        public Form_Erzeuge_Registryeintrag()
        {
            InitializeComponent();
        }

        public string MyProperty_Shell_Type { get; set; }
        public string MyProperty_Shell_Type_info { get; set; }
        public string MyProperty_reg_subordner { get; set; }
        public string MyProperty_Key_value { get; set; }
        public string MyProperty_reg_Hauptordner { get; set; }
        public string MyProperty_reg_MATERIALordner { get; set; }
        public string MyProperty_reg_Key_name { get; set; }
        public int MyProperty_Anzahl_Teilstrings_subordner { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Key_value { get; set; }
        public int MyProperty_Anzahl_arguments { get; set; }
        public bool MyProperty_only_folder { get; set; }

        /// <summary>
        /// The root key for its name, as tasks 2, 3 and 4 give it, or null for any other text.
        /// </summary>
        internal static RegistryKey Registry_Hauptordner(string name)
        {
            // Matching is exact and case-sensitive, so "hkey_local_machine" or a short form such
            // as "HKLM" yields null.
            switch (name)
            {
                case "HKEY_LOCAL_MACHINE":
                    return (Registry.LocalMachine);
                case "HKEY_CURRENT_USER":
                    return (Registry.CurrentUser);
                case "HKEY_CLASSES_ROOT":
                    return (Registry.ClassesRoot);
                case "HKEY_USERS":
                    return (Registry.Users);
                case "HKEY_CURRENT_CONFIG":
                    return (Registry.CurrentConfig);
                default:
                    return (null);
            }
        }

        private void Form_Erzeuge_Registryeintrag_Load(object sender, EventArgs e)
        {
            // Closing the window before OK counts as cancelled.
            Environment.ExitCode = my_Constants.FEHLER_Aktion_abgebrochen;
            label_Aufgabe.Text = MyProperty_Shell_Type_info;
            label_Ordner.Text = "Ordner: " + MyProperty_reg_Hauptordner + "\\" + MyProperty_reg_subordner + "\\" + MyProperty_reg_MATERIALordner;
            // For a folder-only task the value label keeps its empty default text.
            if (!MyProperty_only_folder)
            {
                label_Wert.Text = "Wert: " + MyProperty_reg_Key_name + " = " + MyProperty_Key_value;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Environment.ExitCode = Erzeuge_Eintrag();
            Close();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private int Erzeuge_Eintrag()
        {
            RegistryKey hauptordner = Registry_Hauptordner(MyProperty_reg_Hauptordner);
            if (hauptordner == null)
            {
                return (my_Constants.FEHLER_HKEY_value_wrong);
            }

            // Example: sub folder "Software\A" and last folder "B" give "Software\A\B", resolved
            // relative to the root key.
            string ordner = MyProperty_reg_subordner + "\\" + MyProperty_reg_MATERIALordner;
            if (MyProperty_only_folder)
            {
                try
                {
                    // CreateSubKey creates every missing level of the path and also succeeds when
                    // the folder already exists. The returned key is closed at once because only
                    // the folder itself is needed.
                    hauptordner.CreateSubKey(ordner).Close();
                }
                catch
                {
                    return (my_Constants.FEHLER_create_registry_ordner);
                }
                return (my_Constants.FEHLER_no);
            }

            try
            {
                // The folder is opened for writing. OpenSubKey returns null rather than throwing
                // when the folder is absent, so that case gets its own code, while access errors
                // land in the catch.
                using (RegistryKey schluessel = hauptordner.OpenSubKey(ordner, true))
                {
                    if (schluessel == null)
                    {
                        return (my_Constants.FEHLER_Ordner_in_registry_nicht_vorhaden);
                    }
                    // SetValue stores the text as a string value and replaces any existing value
                    // of that name. A null or empty name addresses the folder's default value.
                    schluessel.SetValue(MyProperty_reg_Key_name, MyProperty_Key_value);
                }
            }
            catch
            {
                return (my_Constants.FEHLER_write_registry_entry);
            }
            return (my_Constants.FEHLER_no);
        }
    }
}
