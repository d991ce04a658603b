/*
 * Checks task 3, which creates a registry folder, and task 2, which writes a value into it, under
 * HKEY_CURRENT_USER. Dispose deletes the test tree after each test and, given false, does not
 * throw when the tree is missing.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace RENNETRO.Tests
{
    public class Test_Registryeintrag : IDisposable
    {
        private const string Testordner = @"Software\RENNETRO Test";

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Testordner, false);
        }

        [Fact]
        public void Aufgabe_3_erzeugt_Ordner_und_Aufgabe_2_den_Wert_darin()
        {
            Assert.Equal(0, Start.Programm(true, "3", "2", @"Software\RENNETRO", "Test", "HKEY_CURRENT_USER", "Ordner"));
            // Two path parts again give Software\RENNETRO Test, and the two value parts Wert and
            // eins are joined to Wert eins, which is what the assertion reads back.
            Assert.Equal(0, Start.Programm(true, "2", "2", @"Software\RENNETRO", "Test", "2", "Wert", "eins", "HKEY_CURRENT_USER", "Ordner", "Name"));
            using (RegistryKey ordner = Registry.CurrentUser.OpenSubKey(Testordner + @"\Ordner"))
            {
                Assert.Equal("Wert eins", ordner.GetValue("Name"));
            }
        }

        [Fact]
        public void Falscher_Hauptordner_und_fehlender_Ordner()
        {
            Assert.Equal(my_Constants.FEHLER_HKEY_value_wrong, Start.Programm(true, "3", "1", Testordner, "HKEY_FALSCH", "Ordner"));
            Assert.Equal(my_Constants.FEHLER_Ordner_in_registry_nicht_vorhaden, Start.Programm(true, "2", "1", Testordner, "1", "Wert", "HKEY_CURRENT_USER", "Fehlt", "Name"));
        }
    }
}
