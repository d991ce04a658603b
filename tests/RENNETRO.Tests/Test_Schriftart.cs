/*
 * Checks task 4, which copies a font file and writes its registry entry. It works against a test
 * key under HKEY_CURRENT_USER that the constructor creates and Dispose deletes for each test.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace RENNETRO.Tests
{
    public class Test_Schriftart : IDisposable
    {
        private const string Testordner = @"Software\RENNETRO Test Schriftarten";
        private readonly string von = Start.Neuer_Ordner();
        private readonly string ziel = Start.Neuer_Ordner();

        public Test_Schriftart()
        {
            Registry.CurrentUser.CreateSubKey(Testordner).Close();
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Testordner, false);
        }

        private int Installiere(string datei)
        {
            // The task 4 arguments are one target part, one source part, the file, two name parts
            // joined as Test (TrueType), the root and one key part; the entry's value is the file
            // name.
            return (Start.Programm(true, "4", "1", ziel, "1", von, datei, "2", "Test", "(TrueType)", "HKEY_CURRENT_USER", "1", Testordner));
        }

        [Fact]
        public void Aufgabe_4_installiert_Schriftart()
        {
            File.WriteAllBytes(Path.Combine(von, "test.ttf"), new byte[] { 0, 1, 0, 0, 0, 12 });
            Assert.Equal(0, Installiere("test.ttf"));
            Assert.True(File.Exists(Path.Combine(ziel, "test.ttf")));
            using (RegistryKey ordner = Registry.CurrentUser.OpenSubKey(Testordner))
            {
                Assert.Equal("test.ttf", ordner.GetValue("Test (TrueType)"));
            }
        }

        [Fact]
        public void Fehlende_Schriftart_und_keine_Schriftart()
        {
            File.WriteAllText(Path.Combine(von, "text.ttf"), "keine Schriftart");
            Assert.Equal(my_Constants.FEHLER_SCHRIFTART_MISSING, Installiere("fehlt.ttf"));
            // A file that exists but holds text gets past the missing-file check and fails at the
            // font step.
            Assert.Equal(my_Constants.FEHLER_ADD_FOT_RESOURCE, Installiere("text.ttf"));
        }
    }
}
