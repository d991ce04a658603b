/*
 * Turns a command line into the values for one of several WinForms windows and returns an exit
 * code. The windows are file copy, registry entry, font and updates. Main picks the request from
 * args[0] and passes the whole array to a parser for that request. Each parser takes a fixed
 * default layout as it stands, or reads the part counts embedded in the arguments and rejoins
 * multi-part values with Mache_String_aus_Teilstrings. Any count that does not match goes through
 * Oeffne_FehlerFenster, which shows Form_Fehler. When a window has closed, its result is read back
 * from Environment.ExitCode.
 */
using System;
using System.Windows.Forms;

namespace RENNETRO
{
    internal static partial class Program
    {
        /// <summary>
        /// WinForms needs the entry thread in a single-threaded apartment, and every window here
        /// runs on this thread through Application.Run.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // This must run before the first form is created, because it sets application-wide
            // WinForms defaults.
            ApplicationConfiguration.Initialize();

            string shell_type;
            string shell_type_info;
            int Anzahl_argumente;

            // The count is kept apart from args because the error window receives it and decides
            // from it how many arguments to display.
            if (args != null)
            {
                Anzahl_argumente = args.Length;
            }
            else
            {
                Anzahl_argumente = 0;
            }

            if (args == null || args.Length == 0)
            {
                // With no arguments, a one-element placeholder array is passed. Because the count
                // is 0, Oeffne_FehlerFenster copies none of it into the window.
                string[] leere_args = new string[1];
                Environment.ExitCode = Oeffne_FehlerFenster(Anzahl_argumente, leere_args, "Anzahl Argumente = 0. Dieses Programm muss mit Argumenten aufgerufen werden.", my_Constants.FEHLER_no_argument);
                return (Environment.ExitCode);
            }

            // The parsers get the full array and count positions from index 0, so their first part
            // count is at args[1].
            shell_type = args[0];
            switch (shell_type)
            {
                // Types 0 and 1 share one parser and differ only in the flag that reaches the copy
                // window as MyProperty_Registriere_Datei.
                case "0":
                    shell_type_info = "Kopiere Datei";
                    Environment.ExitCode = Copy_datei(shell_type, Anzahl_argumente, shell_type_info, args, false);
                    break;
                case "1":
                    shell_type_info = "Kopiere und registriere Datei";
                    Environment.ExitCode = Copy_datei(shell_type, Anzahl_argumente, shell_type_info, args, true);
                    break;
                // Types 2 and 3 share one parser. Passing true selects the shorter folder-only
                // layout, which has no key value and no key name.
                case "2":
                    shell_type_info = "Erzeuge Registry Eintrag";
                    Environment.ExitCode = Erzeuge_registryeintrag(shell_type, Anzahl_argumente, shell_type_info, args, false);
                    break;
                case "3":
                    shell_type_info = "Erzeuge Ordner in Registry";
                    Environment.ExitCode = Erzeuge_registryeintrag(shell_type, Anzahl_argumente, shell_type_info, args, true);
                    break;
                case "4":
                    shell_type_info = "Schriftart kopieren und registrieren";
                    Environment.ExitCode = Schriftart_kopieren_und_registrieren(shell_type, Anzahl_argumente, shell_type_info, args);
                    break;
                // Types 5 and 7 ignore every argument after args[0].
                case "5":
                    Environment.ExitCode = Versionsnummer_lesen();
                    break;
                // Type 6 is rejected through the same error window and error code as an unknown
                // type.
                case "6":
                    Environment.ExitCode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Shell Type 6 wird von diesem Programm nicht unterstützt.", my_Constants.FEHLER_Shell_Type_not_suported);
                    break;
                case "7":
                    Environment.ExitCode = Enable_office_updates();
                    break;
                case "8":
                    shell_type_info = "Updates durchführen";
                    Environment.ExitCode = Execute_updates(shell_type, Anzahl_argumente, shell_type_info, args);
                    break;
                default:
                    Environment.ExitCode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Argument 1 (Shell Type) falsch.", my_Constants.FEHLER_Shell_Type_not_suported);
                    break;
            }

            // Every branch stores its result in Environment.ExitCode, so the process exit code
            // matches this return value.
            return (Environment.ExitCode);
        }

        /// <summary>
        /// Expects type, type part count (must be 1), update type, name part count n, n name parts,
        /// then a dummy argument, which makes n + 5 in total. With n = 2 that is 7 arguments, and
        /// the dummy sits at index 6.
        /// </summary>
        private static int Execute_updates(string shell_type, int Anzahl_argumente, string shell_type_info, string[] args)
        {
            string[] Aggregate = new string[20];
            int retcode = -1;
            string[] teilstring = new string[1];
            int Anzahl_default_argumente = 6;
            int Anzahl_Teilstrings_Type_update = 1;
            int Anzahl_Teilstrings_Update_Name = 1;

            // With exactly six arguments, both counts are taken as one and args[1] and args[3] are
            // not parsed. Any other count must be explained by the embedded part counts.
            if (Anzahl_argumente != Anzahl_default_argumente)
            {
                try
                {
                    Anzahl_Teilstrings_Type_update = int.Parse(args[1]);
                    // A type part count other than one returns this error code straight away, with
                    // no error window and without reading args[3].
                    if (Anzahl_Teilstrings_Type_update != 1)
                    {
                        retcode = my_Constants.FEHLER_wrong_anzahl_Teilstrings_Type;
                    }
                    else
                    {
                        Anzahl_Teilstrings_Update_Name = int.Parse(args[3]);
                        // Example: args[3] = "2" gives 1 + 2 + 4 = 7, so exactly seven arguments
                        // are accepted.
                        if (Anzahl_Teilstrings_Type_update + Anzahl_Teilstrings_Update_Name + 4 != Anzahl_argumente)
                        {
                            retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(4).", my_Constants.FEHLER_wrong_anzahl_arguments);
                        }
                        else
                        {
                            Aggregate[0] = args[0];
                            Aggregate[1] = Anzahl_Teilstrings_Type_update.ToString();
                            Aggregate[2] = args[2];
                            Aggregate[3] = Anzahl_Teilstrings_Update_Name.ToString();
                            // Joins the n name parts from index 4 with single spaces. A count
                            // outside 1 to 10 opens the error window and puts that window's code
                            // in retcode.
                            retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_Update_Name, 4, args, teilstring);
                            if (retcode == my_Constants.FEHLER_no)
                            {
                                Aggregate[4] = teilstring[0];
                            }
                            // The dummy follows the name parts at 1 + n + 3 = n + 4, which is
                            // index 6 for n = 2 and so the last argument.
                            int pos_Dummy_Argument = Anzahl_Teilstrings_Type_update + Anzahl_Teilstrings_Update_Name + 3;
                            Aggregate[5] = args[pos_Dummy_Argument];
                        }
                    }
                }
                catch (FormatException)
                {
                    // A count that is not an integer gets console output and its own code, with no
                    // error window.
                    Console.WriteLine("Unable to parse a part count");
                    return (my_Constants.FEHLER_parse_input_argument);
                }
                catch (IndexOutOfRangeException)
                {
                    // A part count that points past the last argument means that the argument
                    // count is wrong.
                    retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(4).", my_Constants.FEHLER_wrong_anzahl_arguments);
                }
            }
            else
            {
                // In the default layout the arguments are copied index for index, so Aggregate[2]
                // is the type, [4] the single name part and [5] the dummy.
                retcode = my_Constants.FEHLER_no;
                for (int pos = 0; pos < Anzahl_default_argumente; pos++)
                {
                    Aggregate[pos] = args[pos];
                }
            }

            if (retcode == my_Constants.FEHLER_no)
            {
                // Application.Run blocks until the form is closed.
                Application.Run(new Form_Updates()
                {
                    MyProperty_Shell_Type = shell_type,
                    MyProperty_Shell_Type_info = shell_type_info,
                    MyProperty_Anzahl_arguments = Anzahl_argumente,
                    MyProperty_Anzahl_Teilstrings_Type_update = Anzahl_Teilstrings_Type_update,
                    MyProperty_Type_update = Aggregate[2],
                    MyProperty_Anzahl_Teilstrings_Update_Name = Anzahl_Teilstrings_Update_Name,
                    MyProperty_Update_Name = Aggregate[4],
                    MyProperty_Dummy_Argument = Aggregate[5]
                });
                // This replaces FEHLER_no with whatever Environment.ExitCode holds once the form
                // has closed.
                retcode = Environment.ExitCode;
            }
            // If no form was shown, the parse code or the error window's code is returned instead.
            return (retcode);
        }

        /// <summary>
        /// Expects type, a, a target path parts, b, b source path parts, file name, c, c key name
        /// parts, main folder, d, d subfolder parts. The total is a + b + c + d + 7, so four counts
        /// of one give the default of 11.
        /// </summary>
        private static int Schriftart_kopieren_und_registrieren(string shell_type, int Anzahl_argumente, string shell_type_info, string[] args)
        {
            string[] Aggregate = new string[20];
            int retcode;
            string[] teilstring = new string[1];
            // Eleven is the length of the layout when every part count is one.
            int Anzahl_default_argumente = 11;
            int Anzahl_Teilstrings_Ziel_Pfad = 1;
            int Anzahl_Teilstrings_von_Pfad = 1;
            int Anzahl_Teilstrings_Registry_Key_name = 1;
            int Anzahl_Teilstrings_subordner = 1;

            if (Anzahl_argumente != Anzahl_default_argumente)
            {
                try
                {
                    // Each position depends on all the counts before it, so the counts must be
                    // read in this order. A count that points past the end throws
                    // IndexOutOfRangeException, which is handled below as a wrong argument count.
                    Anzahl_Teilstrings_Ziel_Pfad = int.Parse(args[1]);
                    int pos_Anzahl_von_Pfad = Anzahl_Teilstrings_Ziel_Pfad + 2;
                    Anzahl_Teilstrings_von_Pfad = int.Parse(args[pos_Anzahl_von_Pfad]);
                    int pos_von_Pfad = pos_Anzahl_von_Pfad + 1;
                    // Example with a = 2 and b = 1: the source count is at 4, the source part at
                    // 5, the file name at 2 + 1 + 3 = 6 and the key name count at 7.
                    int pos_Dateiname = Anzahl_Teilstrings_Ziel_Pfad + Anzahl_Teilstrings_von_Pfad + 3;
                    int pos_Anzahl_Key_name = Anzahl_Teilstrings_Ziel_Pfad + Anzahl_Teilstrings_von_Pfad + 4;
                    Anzahl_Teilstrings_Registry_Key_name = int.Parse(args[pos_Anzahl_Key_name]);
                    // With c = 1 as well: the key name part is at 8, the main folder at 2 + 1 + 1
                    // + 5 = 9, the subfolder count at 10 and the first subfolder part at 11.
                    int pos_Hauptordner = Anzahl_Teilstrings_Ziel_Pfad + Anzahl_Teilstrings_von_Pfad + Anzahl_Teilstrings_Registry_Key_name + 5;
                    int pos_Anzahl_subordner = Anzahl_Teilstrings_Ziel_Pfad + Anzahl_Teilstrings_von_Pfad + Anzahl_Teilstrings_Registry_Key_name + 6;
                    Anzahl_Teilstrings_subordner = int.Parse(args[pos_Anzahl_subordner]);
                    int pos_subordner = Anzahl_Teilstrings_Ziel_Pfad + Anzahl_Teilstrings_von_Pfad + Anzahl_Teilstrings_Registry_Key_name + 7;

                    // Finishing the example with d = 1, the expected total is 2 + 1 + 1 + 1 + 7 =
                    // 12 arguments, so the last index is 11.
                    if (Anzahl_Teilstrings_Ziel_Pfad + Anzahl_Teilstrings_von_Pfad + Anzahl_Teilstrings_Registry_Key_name + Anzahl_Teilstrings_subordner + 7 != Anzahl_argumente)
                    {
                        retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(3).", my_Constants.FEHLER_wrong_anzahl_arguments);
                    }
                    else
                    {
                        Aggregate[0] = args[0];
                        Aggregate[1] = args[1];
                        // Each join runs only after the one before it succeeded. The first count
                        // outside 1 to 10 stops the chain with its error code, and the later
                        // Aggregate slots stay null.
                        retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_Ziel_Pfad, 2, args, teilstring);
                        if (retcode == my_Constants.FEHLER_no)
                        {
                            Aggregate[2] = teilstring[0];
                            Aggregate[3] = Anzahl_Teilstrings_von_Pfad.ToString();
                            retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_von_Pfad, pos_von_Pfad, args, teilstring);
                            if (retcode == my_Constants.FEHLER_no)
                            {
                                Aggregate[4] = teilstring[0];
                                Aggregate[5] = args[pos_Dateiname];
                                Aggregate[6] = Anzahl_Teilstrings_Registry_Key_name.ToString();
                                // The key name parts start right after their count, at index a + b
                                // + 5.
                                retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_Registry_Key_name, pos_Anzahl_Key_name + 1, args, teilstring);
                                if (retcode == my_Constants.FEHLER_no)
                                {
                                    Aggregate[7] = teilstring[0];
                                    Aggregate[8] = args[pos_Hauptordner];
                                    Aggregate[9] = Anzahl_Teilstrings_subordner.ToString();
                                    retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_subordner, pos_subordner, args, teilstring);
                                    if (retcode == my_Constants.FEHLER_no)
                                    {
                                        Aggregate[10] = teilstring[0];
                                    }
                                }
                            }
                        }
                    }
                }
                catch (FormatException)
                {
                    // All four counts share this handler, so the message does not say which count
                    // failed to parse.
                    Console.WriteLine("Unable to parse a part count");
                    return (my_Constants.FEHLER_parse_input_argument);
                }
                catch (IndexOutOfRangeException)
                {
                    // A part count that points past the last argument means that the argument
                    // count is wrong.
                    retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(3).", my_Constants.FEHLER_wrong_anzahl_arguments);
                }
            }
            else
            {
                // With exactly eleven arguments, all four counts are taken as one and the
                // arguments are copied without parsing.
                retcode = my_Constants.FEHLER_no;
                for (int pos = 0; pos < Anzahl_default_argumente; pos++)
                {
                    Aggregate[pos] = args[pos];
                }
            }

            if (retcode == my_Constants.FEHLER_no)
            {
                // The Aggregate indices used here match the layout order above: 2 target path, 4
                // source path, 5 file name, 7 key name, 8 main folder, 10 subfolder.
                Application.Run(new Form_Schriftart_kopieren_und_registrieren()
                {
                    MyProperty_Shell_Type = shell_type,
                    MyProperty_Shell_Type_info = shell_type_info,
                    MyProperty_Anzahl_arguments = Anzahl_argumente,
                    MyProperty_Anzahl_Teilstrings_Ziel_Pfad = Anzahl_Teilstrings_Ziel_Pfad,
                    MyProperty_Ziel_Pfad = Aggregate[2],
                    MyProperty_Anzahl_Teilstrings_von_Pfad = Anzahl_Teilstrings_von_Pfad,
                    MyProperty_von_Pfad = Aggregate[4],
                    MyProperty_Dateiname = Aggregate[5],
                    MyProperty_Anzahl_Teilstrings_Registry_Key_name = Anzahl_Teilstrings_Registry_Key_name,
                    MyProperty_reg_Key_name = Aggregate[7],
                    MyProperty_reg_Hauptordner = Aggregate[8],
                    MyProperty_Anzahl_Teilstrings_subordner = Anzahl_Teilstrings_subordner,
                    MyProperty_reg_subordner = Aggregate[10]
                });
                // The font window's result is read back from Environment.ExitCode once it has
                // closed.
                retcode = Environment.ExitCode;
            }
            return (retcode);
        }

        /// <summary>
        /// Folder-only layout: type, n, n subfolder parts, main folder, second folder, which is n +
        /// 4 in total with a default of 5. Full layout: type, n, n subfolder parts, m, m key value
        /// parts, main folder, second folder, key name, which is n + m + 6 in total with a default
        /// of 8.
        /// </summary>
        private static int Erzeuge_registryeintrag(string shell_type, int Anzahl_argumente, string shell_type_info, string[] args, bool only_folder)
        {
            string[] Aggregate = new string[20];
            int Anzahl_Teilstrings_subordner = 1;
            int Anzahl_Teilstrings_Key_value = 1;
            int pos_Anzahl_Key_value = 0;
            int erwartete_Anzahl;
            int retcode = -1;
            string[] teilstring = new string[1];
            int Anzahl_default_argumente;

            if (only_folder)
            {
                Anzahl_default_argumente = 5;
            }
            else
            {
                Anzahl_default_argumente = 8;
            }

            if (Anzahl_argumente != Anzahl_default_argumente)
            {
                try
                {
                    Anzahl_Teilstrings_subordner = int.Parse(args[1]);
                    // Only the key value count is parsed inside this inner try. Its handler
                    // therefore reports that argument, while a bad args[1] reaches the outer
                    // handler.
                    try
                    {
                        if (only_folder)
                        {
                            erwartete_Anzahl = Anzahl_Teilstrings_subordner + 4;
                        }
                        else
                        {
                            // Example: n = 2 puts the key value count at index 4. With m = 1, the
                            // expected total is 2 + 1 + 6 = 9.
                            pos_Anzahl_Key_value = Anzahl_Teilstrings_subordner + 2;
                            Anzahl_Teilstrings_Key_value = int.Parse(args[pos_Anzahl_Key_value]);
                            erwartete_Anzahl = Anzahl_Teilstrings_subordner + Anzahl_Teilstrings_Key_value + 6;
                        }

                        if (erwartete_Anzahl != Anzahl_argumente)
                        {
                            retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(1).", my_Constants.FEHLER_wrong_anzahl_arguments);
                        }
                        else
                        {
                            Aggregate[0] = args[0];
                            Aggregate[1] = args[1];
                            retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_subordner, 2, args, teilstring);
                            if (retcode == my_Constants.FEHLER_no)
                            {
                                Aggregate[2] = teilstring[0];
                                if (only_folder)
                                {
                                    // Folder-only example: n = 2 puts the main folder at index 4
                                    // and the second folder at 5, for 6 arguments in total.
                                    int pos_Hauptordner = Anzahl_Teilstrings_subordner + 2;
                                    Aggregate[3] = args[pos_Hauptordner];
                                    Aggregate[4] = args[pos_Hauptordner + 1];
                                }
                                else
                                {
                                    Aggregate[3] = Anzahl_Teilstrings_Key_value.ToString();
                                    retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_Key_value, pos_Anzahl_Key_value + 1, args, teilstring);
                                    if (retcode == my_Constants.FEHLER_no)
                                    {
                                        Aggregate[4] = teilstring[0];
                                        // Full example with n = 2 and m = 1: the key value part is
                                        // at 5, the main folder at 2 + 1 + 3 = 6, the second
                                        // folder at 7 and the key name at 8. That fills the nine
                                        // arguments.
                                        int pos_Hauptordner = Anzahl_Teilstrings_subordner + Anzahl_Teilstrings_Key_value + 3;
                                        Aggregate[5] = args[pos_Hauptordner];
                                        Aggregate[6] = args[pos_Hauptordner + 1];
                                        Aggregate[7] = args[pos_Hauptordner + 2];
                                    }
                                }
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        // In folder-only mode nothing inside the inner try parses, so this handler
                        // is reached only from the key value count.
                        Console.WriteLine("Unable to parse '" + args[pos_Anzahl_Key_value] + "'");
                        return (my_Constants.FEHLER_parse_input_argument);
                    }
                }
                catch (FormatException)
                {
                    Console.WriteLine("Unable to parse '" + args[1] + "'");
                    return (my_Constants.FEHLER_parse_input_argument);
                }
                catch (IndexOutOfRangeException)
                {
                    // This also catches index errors thrown inside the inner try, because that try
                    // only handles FormatException.
                    retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(1).", my_Constants.FEHLER_wrong_anzahl_arguments);
                }
            }
            else
            {
                retcode = my_Constants.FEHLER_no;
                // In the default layout, each argument lands at the index the form properties
                // below expect.
                for (int pos = 0; pos < Anzahl_default_argumente; pos++)
                {
                    Aggregate[pos] = args[pos];
                }
            }

            if (retcode == my_Constants.FEHLER_no)
            {
                Form_Erzeuge_Registryeintrag registry_fenster = new Form_Erzeuge_Registryeintrag()
                {
                    MyProperty_Shell_Type = shell_type,
                    MyProperty_Anzahl_Teilstrings_subordner = Anzahl_Teilstrings_subordner,
                    MyProperty_reg_subordner = Aggregate[2],
                    MyProperty_Anzahl_arguments = Anzahl_argumente,
                    MyProperty_Shell_Type_info = shell_type_info
                };
                // The folder-only layout has no key value and no key name, so the form gets a
                // count of 0 and single-space placeholders for both.
                if (only_folder)
                {
                    registry_fenster.MyProperty_Anzahl_Teilstrings_Key_value = 0;
                    registry_fenster.MyProperty_Key_value = " ";
                    registry_fenster.MyProperty_reg_Hauptordner = Aggregate[3];
                    registry_fenster.MyProperty_reg_MATERIALordner = Aggregate[4];
                    registry_fenster.MyProperty_reg_Key_name = " ";
                    registry_fenster.MyProperty_only_folder = true;
                }
                else
                {
                    registry_fenster.MyProperty_Anzahl_Teilstrings_Key_value = Anzahl_Teilstrings_Key_value;
                    registry_fenster.MyProperty_Key_value = Aggregate[4];
                    registry_fenster.MyProperty_reg_Hauptordner = Aggregate[5];
                    registry_fenster.MyProperty_reg_MATERIALordner = Aggregate[6];
                    registry_fenster.MyProperty_reg_Key_name = Aggregate[7];
                    registry_fenster.MyProperty_only_folder = false;
                }
                // The registry window's result is read back from Environment.ExitCode once it has
                // closed.
                Application.Run(registry_fenster);
                retcode = Environment.ExitCode;
            }
            return (retcode);
        }

        /// <summary>
        /// Expects type, n, n target path parts, m, m source path parts, file name, which is n + m
        /// + 4 in total. Example: n = 2 and m = 1 give 7 arguments, with the source count at 4, the
        /// source part at 5 and the file name at 6.
        /// </summary>
        private static int Copy_datei(string shell_type, int Anzahl_argumente, string shell_type_info, string[] args, bool do_regiser)
        {
            string[] Aggregate = new string[20];
            int Anzahl_Teilstrings_Zielpfad = 1;
            int Anzahl_Teilstrings_Vonpfad = 1;
            int pos_Anzahl_Vonpfad;
            int retcode = -1;
            string[] teilstring = new string[1];

            // Six is the length of the layout when both part counts are one. In that case args[1]
            // and args[3] are not parsed.
            if (Anzahl_argumente != 6)
            {
                try
                {
                    Anzahl_Teilstrings_Zielpfad = int.Parse(args[1]);
                    pos_Anzahl_Vonpfad = Anzahl_Teilstrings_Zielpfad + 2;
                    try
                    {
                        Anzahl_Teilstrings_Vonpfad = int.Parse(args[pos_Anzahl_Vonpfad]);
                        if (Anzahl_Teilstrings_Zielpfad + Anzahl_Teilstrings_Vonpfad + 4 != Anzahl_argumente)
                        {
                            retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(2).", my_Constants.FEHLER_wrong_anzahl_arguments);
                        }
                        else
                        {
                            Aggregate[0] = args[0];
                            Aggregate[1] = args[1];
                            retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_Zielpfad, 2, args, teilstring);
                            if (retcode == my_Constants.FEHLER_no)
                            {
                                Aggregate[2] = teilstring[0];
                                Aggregate[3] = Anzahl_Teilstrings_Vonpfad.ToString();
                                retcode = Mache_String_aus_Teilstrings(Anzahl_argumente, Anzahl_Teilstrings_Vonpfad, pos_Anzahl_Vonpfad + 1, args, teilstring);
                                if (retcode == my_Constants.FEHLER_no)
                                {
                                    Aggregate[4] = teilstring[0];
                                    int pos_Datei = Anzahl_Teilstrings_Zielpfad + Anzahl_Teilstrings_Vonpfad + 3;
                                    Aggregate[5] = args[pos_Datei];
                                }
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        // This reports the source count argument. A bad args[1] is caught by the
                        // outer handler instead.
                        Console.WriteLine("Unable to parse '" + args[pos_Anzahl_Vonpfad] + "'");
                        return (my_Constants.FEHLER_parse_input_argument);
                    }
                }
                catch (FormatException)
                {
                    Console.WriteLine("Unable to parse '" + args[1] + "'");
                    return (my_Constants.FEHLER_parse_input_argument);
                }
                catch (IndexOutOfRangeException)
                {
                    // This also catches index errors from the inner try, such as a target count
                    // that points past the last argument.
                    retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Anzahl Argumente falsch(2).", my_Constants.FEHLER_wrong_anzahl_arguments);
                }
            }
            else
            {
                retcode = my_Constants.FEHLER_no;
                for (int pos = 0; pos < 6; pos++)
                {
                    Aggregate[pos] = args[pos];
                }
            }

            if (retcode == my_Constants.FEHLER_no)
            {
                // The register flag from Main is passed through unchanged, so types 0 and 1 open
                // the same window with different settings.
                Application.Run(new Form_Copy_Datei()
                {
                    MyProperty_Shell_Type = shell_type,
                    MyProperty_Anzahl_Teilstrings_Zielpfad = Anzahl_Teilstrings_Zielpfad,
                    MyProperty_Anzahl_Teilstrings_Vonpfad = Anzahl_Teilstrings_Vonpfad,
                    MyProperty_Zielpfad = Aggregate[2],
                    MyProperty_Vonpfad = Aggregate[4],
                    MyProperty_Datei = Aggregate[5],
                    MyProperty_Registriere_Datei = do_regiser,
                    MyProperty_Anzahl_arguments = Anzahl_argumente,
                    MyProperty_Shell_Type_info = shell_type_info
                });
                retcode = Environment.ExitCode;
            }
            return (retcode);
        }

        /// <summary>
        /// Shows Form_Fehler with a message, the argument count and at most the first six
        /// arguments. It then returns the error code it was given.
        /// </summary>
        private static int Oeffne_FehlerFenster(int Anzahl_argumente, string[] args, string Meldestring, int Fehlercode)
        {
            // When FEHLER_no is passed as the error code, the return value stays -1.
            int retcode = -1;
            if (Fehlercode != my_Constants.FEHLER_no)
            {
                retcode = Fehlercode;
            }

            Form_Fehler fehler_fenster = new Form_Fehler()
            {
                MyProperty_Fehler_Info = Meldestring,
                MyProperty_Anzahl_Parameter = Anzahl_argumente.ToString()
            };

            // The count, not args.Length, limits what is copied. Main passes 0 with a one-element
            // array, so nothing is copied, and with ten arguments only the first six are shown.
            if (Anzahl_argumente >= 6)
            {
                fehler_fenster.MyProperty_Arg_6 = args[5];
            }
            if (Anzahl_argumente >= 5)
            {
                fehler_fenster.MyProperty_Arg_5 = args[4];
            }
            if (Anzahl_argumente >= 4)
            {
                fehler_fenster.MyProperty_Arg_4 = args[3];
            }
            if (Anzahl_argumente >= 3)
            {
                fehler_fenster.MyProperty_Arg_3 = args[2];
            }
            if (Anzahl_argumente >= 2)
            {
                fehler_fenster.MyProperty_Arg_2 = args[1];
            }
            if (Anzahl_argumente >= 1)
            {
                fehler_fenster.MyProperty_Arg_1 = args[0];
            }

            // Blocks until the user closes the window. The window's exit code is not read here.
            Application.Run(fehler_fenster);
            return (retcode);
        }

        /// <summary>
        /// Joins Anzahl_Teilstrings consecutive arguments, starting at pos_erster_Teilstring, with
        /// single spaces. The result goes back through returnstring[0], a one-element array used as
        /// an output slot. Example: count 2 at index 2 over "C:\Program" and "Files" gives
        /// "C:\Program Files".
        /// </summary>
        private static int Mache_String_aus_Teilstrings(int Anzahl_argumente, int Anzahl_Teilstrings, int pos_erster_Teilstring, string[] args, string[] returnstring)
        {
            string zusammengesetzt;
            int retcode = my_Constants.FEHLER_no;

            // Counts from 1 to 10 are accepted. Zero, negative counts or counts above 10 open the
            // error window. Every caller has already matched the counts against the total, so the
            // indices read here lie inside args.
            if (Anzahl_Teilstrings >= 1 && Anzahl_Teilstrings <= 10)
            {
                zusammengesetzt = args[pos_erster_Teilstring];
                for (int teil = 1; teil < Anzahl_Teilstrings; teil++)
                {
                    zusammengesetzt += " " + args[pos_erster_Teilstring + teil];
                }
            }
            else
            {
                // A single space is still written, so the caller's slot is filled even when the
                // join fails.
                zusammengesetzt = " ";
                retcode = Oeffne_FehlerFenster(Anzahl_argumente, args, "Zu viele Teilstrings.", my_Constants.FEHLER_wrong_anzahl_Teilstrings);
            }

            returnstring[0] = zusammengesetzt;
            return (retcode);
        }
    }
}
