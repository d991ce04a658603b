/*
 * Registers an update service with the Windows Update Agent by running a three-line PowerShell
 * script. The script uses the Microsoft.Update.ServiceManager COM object. The method returns
 * PowerShell's exit code to Main as the result of request type 7.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;


using Microsoft.Win32;


using System.Security.Principal;


namespace RENNETRO
{
    internal static partial class Program
    {



        private static int Enable_office_updates()   
        {
           

             // Each statement ends in a newline so that the script is handed to powershell.exe as
             // separate lines in one argument string.
             String MyScript = "$ServiceManager = New-Object -ComObject Microsoft.Update.ServiceManager \n";
             MyScript += "$ServiceManager.ClientApplicationID = 'My App' \n";


            MyScript += "$NewUpdateService = $ServiceManager.AddService2('7971f918-a847-4430-9279-4a52d1efe18d', 7, '')\n";

                try
                {

   
               

                    Process process = new Process()
                    {
                        StartInfo =
                        {
                            FileName = "powershell.exe",
                            Arguments = MyScript,
                    }
                    };
                    process.Start();
                    process.WaitForExit();
                    int exitCode = process.ExitCode;
                    process.Close();
                return (exitCode);
                }
                catch
                {
                // Any exception while starting or waiting ends up here, for example when
                // powershell.exe cannot be found.
                return (my_Constants.FEHLER_run_powershell);
                }
         

        }

    }
}
