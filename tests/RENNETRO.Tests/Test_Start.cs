/*
 * Checks the start rules of Program.Main that need no files: no arguments, unsupported tasks, the
 * version number of task 5 and the argument checks.
 */
using System.Diagnostics;
using Xunit;

namespace RENNETRO.Tests
{
    public class Test_Start
    {
        [Fact]
        public void Ohne_Argument_Fehlerfenster_und_37()
        {
            Assert.Equal(my_Constants.FEHLER_no_argument, Start.Programm(true));
        }

        [Fact]
        public void Unbekannte_Aufgabe_und_Aufgabe_6_geben_38()
        {
            Assert.Equal(my_Constants.FEHLER_Shell_Type_not_suported, Start.Programm(true, "9"));
            Assert.Equal(my_Constants.FEHLER_Shell_Type_not_suported, Start.Programm(true, "6"));
        }

        [Fact]
        public void Aufgabe_5_gibt_die_Versionsnummer()
        {
            FileVersionInfo version = FileVersionInfo.GetVersionInfo(typeof(Program).Assembly.Location);
            Assert.Equal(version.FileMajorPart * 100 + version.FileMinorPart * 10 + version.FileBuildPart, Start.Programm(true, "5"));
        }

        [Fact]
        public void Argumentregeln()
        {
            Assert.Equal(my_Constants.FEHLER_wrong_anzahl_arguments, Start.Programm(true, "0", "1", "ziel", "1", "von", "datei", "zu viel"));
            // The extra argument is still there, yet the parse error comes back, so a part count
            // that is not a number is reported before a wrong argument count.
            Assert.Equal(my_Constants.FEHLER_parse_input_argument, Start.Programm(true, "0", "x", "ziel", "1", "von", "datei", "zu viel"));
            Assert.Equal(my_Constants.FEHLER_wrong_anzahl_Teilstrings, Start.Programm(true, "0", "0", "1", "von", "datei"));
            Assert.Equal(my_Constants.FEHLER_wrong_anzahl_Teilstrings_Type, Start.Programm(true, "8", "2", "Software", "1", "Name", "x", "y"));
        }
    }
}
