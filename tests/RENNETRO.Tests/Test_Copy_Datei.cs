/*
 * Checks tasks 0 and 1 through Start.Programm. The arguments are the task, a part count and the
 * parts of the target folder, a part count and the parts of the source folder, then the file name.
 * Each test gets two new temporary folders, since xUnit makes a new instance of the class for each
 * test.
 */
using System.IO;
using Xunit;

namespace RENNETRO.Tests
{
    public class Test_Copy_Datei
    {
        private readonly string von = Start.Neuer_Ordner();
        private readonly string ziel = Start.Neuer_Ordner();

        [Fact]
        public void Aufgabe_0_kopiert_aus_Pfad_in_Teilen()
        {
            Directory.CreateDirectory(Path.Combine(von, "Quell Ordner"));
            File.WriteAllText(Path.Combine(von, "Quell Ordner", "a.txt"), "Inhalt");
            // The two source parts are joined with a space, so Quell and Ordner name the folder
            // Quell Ordner.
            Assert.Equal(0, Start.Programm(true, "0", "1", ziel, "2", Path.Combine(von, "Quell"), "Ordner", "a.txt"));
            Assert.Equal("Inhalt", File.ReadAllText(Path.Combine(ziel, "a.txt")));
        }

        [Fact]
        public void Aufgabe_1_kopiert_und_registriert()
        {
            File.WriteAllText(Path.Combine(von, "modul.dll"), "MZ Modul");
            Assert.Equal(0, Start.Programm(true, "1", "1", ziel, "1", von, "modul.dll"));
            Assert.True(File.Exists(Path.Combine(ziel, "modul.dll")));
        }

        [Fact]
        public void Fehlende_Quelle_Abbrechen_und_keine_PE_Datei()
        {
            File.WriteAllText(Path.Combine(von, "text.dll"), "kein Modul");
            Assert.Equal(my_Constants.FEHLER_missing_source_datei, Start.Programm(true, "0", "1", ziel, "1", von, "fehlt.txt"));
            // Pressing Abbrechen instead of OK leaves the cancel code and copies nothing.
            Assert.Equal(my_Constants.FEHLER_Aktion_abgebrochen, Start.Programm(false, "0", "1", ziel, "1", von, "text.dll"));
            Assert.False(File.Exists(Path.Combine(ziel, "text.dll")));
            Assert.Equal(my_Constants.FEHLER_run_regsvr32, Start.Programm(true, "1", "1", ziel, "1", von, "text.dll"));
        }
    }
}
