/*
 * Runs task 7 without further arguments and expects exit code 0.
 */
using Xunit;

namespace RENNETRO.Tests
{
    public class Test_Office_Updates
    {
        [Fact]
        public void Aufgabe_7_registriert_den_Update_Dienst()
        {
            Assert.Equal(0, Start.Programm(true, "7"));
        }
    }
}
