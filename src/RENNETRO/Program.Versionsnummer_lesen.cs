/*
 * Reads the file version of the running assembly and returns its first three dot-separated parts
 * as a*100 + b*10 + c, with any fourth part ignored.
 */
using System;
using System.Reflection;
using Microsoft.Win32;


using System.Diagnostics;


namespace RENNETRO
{
    internal static partial class Program
    {
        private static int Versionsnummer_lesen()
        {

            int pos_erster_Punkt = -1;
            int pos_zweiter_Punkt = -1;
            int pos_dritter_Punkt = -1;
            string hstr_Versionsnummer = "0";
            string hstr_Release = "0";
            string hstr_Update_Nr = "0";

            String tmpVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;


            // A missing version, or any missing part, counts as "0". A version with no dots gives
            // a*100.
            if (tmpVersion != null)
            {


                // Each search starts one past the dot before, so the positions rise in order, and
                // a missing dot leaves -1 for itself and for every position after it.
                pos_erster_Punkt = tmpVersion.IndexOf(@".");
                if (pos_erster_Punkt >= 0)
                {
                    //Teil 2 finden : 
                    pos_zweiter_Punkt = tmpVersion.IndexOf(@".", pos_erster_Punkt + 1);
                    if (pos_zweiter_Punkt >= 0)
                    {
                        //Teil 3 finden
                        pos_dritter_Punkt = tmpVersion.IndexOf(@".", pos_zweiter_Punkt + 1);
                    }
                }
                if (pos_erster_Punkt >= 0)
                {
                    hstr_Versionsnummer = tmpVersion.Substring(0, pos_erster_Punkt);
                    if (pos_zweiter_Punkt >= 0)
                    {
                        hstr_Release = tmpVersion.Substring(pos_erster_Punkt + 1, pos_zweiter_Punkt - pos_erster_Punkt - 1);
                        if (pos_dritter_Punkt >= 0)
                        {

                            hstr_Update_Nr = tmpVersion.Substring(pos_zweiter_Punkt + 1, pos_dritter_Punkt - pos_zweiter_Punkt - 1);
                        }
                        else
                        {

                            // With only three parts, as in 4.2.7, the update is everything after
                            // the second dot.
                            hstr_Update_Nr = tmpVersion.Substring(pos_zweiter_Punkt + 1, tmpVersion.Length - (pos_zweiter_Punkt + 1));
                        }
                    }
                    else
                    {
                        // With two parts, as in 4.2, the release is the rest and the update stays
                        // 0, giving 420.
                        hstr_Release = tmpVersion.Substring(pos_erster_Punkt + 1, tmpVersion.Length - (pos_erster_Punkt + 1));

                    }
                }
                else
                {
                    hstr_Versionsnummer = tmpVersion;
                }

            }

            // A part that is not a number makes int.Parse throw instead of returning a code.
            int hi_release = int.Parse(hstr_Versionsnummer);
            int rel = int.Parse(hstr_Release);
            int up = int.Parse(hstr_Update_Nr);
            return (hi_release * 100 + rel * 10 + up);
        }

    }
}
