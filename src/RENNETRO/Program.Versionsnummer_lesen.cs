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

            int Zahl_aus_dem_ersten_Punkt = -1;
            int Zahl_aus_dem_zweiten_Punkt = -1;
            int Zahl_aus_dem_dritten_Punkt = -1;
            string hstr_Versionsnummer = "0";
            string hstr_Release = "0";
            string hstr_Update_Nr = "0";

            int retkey;

            String tmpVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;


            // A missing version, or any missing part, counts as "0". A version with no dots gives
            // a*100.
            if (tmpVersion != null)
            {


                Zahl_aus_dem_ersten_Punkt = tmpVersion.IndexOf(@".");
                if (Zahl_aus_dem_ersten_Punkt >= 0)
                {
                    //Teil 2 finden : 
                    Zahl_aus_dem_zweiten_Punkt = tmpVersion.IndexOf(@".", Zahl_aus_dem_ersten_Punkt + 1);
                    if (Zahl_aus_dem_zweiten_Punkt >= 0)
                    {
                        //Teil 3 finden
                        Zahl_aus_dem_dritten_Punkt = tmpVersion.IndexOf(@".", Zahl_aus_dem_zweiten_Punkt + 1);
                    }
                }
                if (Zahl_aus_dem_ersten_Punkt >= 0)
                {
                    hstr_Versionsnummer = tmpVersion.Substring(0, Zahl_aus_dem_ersten_Punkt);
                    if (Zahl_aus_dem_zweiten_Punkt >= 0)
                    {
                        hstr_Release = tmpVersion.Substring(Zahl_aus_dem_ersten_Punkt + 1, Zahl_aus_dem_zweiten_Punkt - Zahl_aus_dem_ersten_Punkt - 1);
                        if (Zahl_aus_dem_dritten_Punkt >= 0)
                        {

                            hstr_Update_Nr = tmpVersion.Substring(Zahl_aus_dem_zweiten_Punkt + 1, Zahl_aus_dem_dritten_Punkt - Zahl_aus_dem_zweiten_Punkt - 1);
                        }
                        else
                        {

                            hstr_Update_Nr = tmpVersion.Substring(Zahl_aus_dem_zweiten_Punkt + 1, tmpVersion.Length - (Zahl_aus_dem_zweiten_Punkt + 1));
                        }
                    }
                    else
                    {
                        hstr_Release = tmpVersion.Substring(Zahl_aus_dem_ersten_Punkt + 1, tmpVersion.Length - (Zahl_aus_dem_ersten_Punkt + 1));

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
            retkey = (hi_release * 100 + rel * 10 + up);

            return (retkey);
        }

    }
}
