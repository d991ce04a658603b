/*
 * Defines a fixed table of named integer codes with distinct values running without gaps from 0 to
 * 44, so each condition can be passed around and compared as a plain int.
 */
namespace RENNETRO
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in the same assembly can read
    /// these constants; it holds no state.
    /// </summary>
    class my_Constants
    {
        /// <summary>
        /// Zero is the only code whose name adds nothing after the prefix, and it equals the
        /// default value of an int.
        /// </summary>
        public const int FEHLER_no = 0;
        public const int FEHLER_wrong_anzahl_arguments = 1;
        public const int FEHLER_copy_Datei = 2;
        public const int FEHLER_missing_source_datei = 3;
        public const int FEHLER_wrong_anzahl_Teilstrings_Zielpfad = 4;
        public const int FEHLER_wrong_anzahl_Teilstrings_Sourcepfad = 5;
        public const int FEHLER_wrong_shell_type = 6;
        public const int FEHLER_HKEY_value_wrong = 7;
        public const int FEHLER_create_registry_entry = 8;
        public const int FEHLER_create_registry_ordner = 9;
        public const int FEHLER_stringlaenge_prozessstart = 10;
        public const int FEHLER_start_process = 11;
        public const int FEHLER_wrong_anzahl_teilstrings_subordner = 12;
        public const int FEHLER_wrong_anzahl_teilstrings_keyvalue = 13;
        public const int FEHLER_ADD_FOT_RESOURCE = 14;
        public const int FEHLER_COPY_SCHRIFTART = 15;
        public const int FEHLER_SCHRIFTART_MISSING = 16;
        public const int FEHLER_SCHRIFTART_WM_FONTCHANGE = 17;
        public const int FEHLER_SCHRIFTART_REGISTRY = 18;
        public const int FEHLER_SCHRIFTART_REGISTRY_open = 19;
        public const int FEHLER_SCHRIFTART_REGISTRY_erzeuge = 20;
        public const int FEHLER_wrong_anzahl_KEY_name = 21;
        /// <summary>
        /// Codes 28 through 36 share the update prefix and sit in one contiguous block, so a check
        /// such as 28 &lt;= code &amp;&amp; code &lt;= 36 selects them only while that block stays
        /// unbroken.
        /// </summary>
        public const int FEHLER_wrong_anzahl_Teilstrings = 22;
        public const int FEHLER_wrong_KEY_WOW_value = 23;
        public const int FEHLER_Ordner_in_registry_nicht_vorhaden = 24;
        public const int FEHLER_wrong_Key_Type = 25;
        public const int FEHLER_write_registry_entry = 26;
        public const int FEHLER_wrong_anzahl_Teilstrings_Type = 27;
        public const int FEHLER_update_invalid_server = 28;
        public const int FEHLER_update_invalid_criterea = 29;
        public const int FEHLER_update_no_update_found = 30;
        public const int FEHLER_update_beim_download = 31;
        public const int FEHLER_update_beim_installieren = 32;
        public const int FEHLER_update_clear_collection = 33;
        public const int FEHLER_update_add_collection = 34;
        public const int FEHLER_update_Anzahl_gleich_0 = 35;
        public const int FEHLER_update_reboot_required = 36;
        public const int FEHLER_no_argument = 37;
        public const int FEHLER_Shell_Type_not_suported = 38;
        public const int FEHLER_parse_input_argument = 39;
        public const int FEHLER_Aktion_abgebrochen = 40;
        public const int FEHLER_Zielpfad_fehlt = 41;
        public const int FEHLER_Dateiname_fehlt = 42;
        /// <summary>
        /// A new code should take 45, the next unused value, because two names sharing a number
        /// could not be told apart; these are const fields, so callers compile the numbers in and
        /// must be rebuilt after any value changes.
        /// </summary>
        public const int FEHLER_run_regsvr32=43;
        public const int FEHLER_run_powershell=44;

    }
}
