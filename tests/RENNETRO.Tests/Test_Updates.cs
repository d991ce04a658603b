/*
 * Tests task 8 of the program against a pipe-separated update catalog that the constructor writes
 * before each test and exposes through the WUAPI_CATALOG environment variable.
 */
using System;
using System.IO;
using Xunit;

namespace RENNETRO.Tests
{
    public class Test_Updates
    {
        private readonly string katalog = Path.Combine(Start.Neuer_Ordner(), "katalog.txt");

        public Test_Updates()
        {
            File.WriteAllLines(katalog, new string[]
            {
                "Sicherheitsupdate Test KB100|Software|4000|0|0",
                "Anderes Update KB200|Software|1000|0|0",
                "Treiber KB300|Driver|2000|0|1"
            });
            Environment.SetEnvironmentVariable("WUAPI_CATALOG", katalog);
        }

        [Fact]
        public void Aufgabe_8_installiert_Update_und_findet_es_danach_nicht_mehr()
        {
            Assert.Equal(0, Start.Programm(true, "8", "1", "Software", "2", "Test", "KB100", "x"));
            // After the install, the fourth field of the KB100 line reads 1 instead of 0.
            Assert.Contains("Sicherheitsupdate Test KB100|Software|4000|1|0", File.ReadAllLines(katalog));
            // Repeating the same search now returns the no-update-found code.
            Assert.Equal(my_Constants.FEHLER_update_no_update_found, Start.Programm(true, "8", "1", "Software", "2", "Test", "KB100", "x"));
        }

        [Fact]
        public void Ungueltiger_Typ_und_Neustart()
        {
            Assert.Equal(my_Constants.FEHLER_update_invalid_criterea, Start.Programm(true, "8", "1", "Treiber", "1", "KB300", "x"));
            // Type "Driver" is accepted, and KB300, whose catalog line ends in 1, yields the
            // reboot-required code.
            Assert.Equal(my_Constants.FEHLER_update_reboot_required, Start.Programm(true, "8", "1", "Driver", "1", "KB300", "x"));
        }
    }
}
