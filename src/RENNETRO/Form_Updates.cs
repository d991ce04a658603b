/*
 * Runs one Windows Update pass for the window. Loading fills the labels. The OK click searches the
 * pending updates of the given type and keeps, in the shared updates field, those whose title
 * contains the given name. It then starts an asynchronous download with the form as its own
 * callback. Download completion starts the install of the same collection. Install completion sets
 * the exit code and closes the window through Beende. The progress callbacks only refresh the
 * status label and the bar.
 */
using System;
using System.Windows.Forms;
using WUApiLib;

namespace RENNETRO
{
    /// <summary>
    /// Task 8: shows the update type and name; OK searches the not yet installed updates of that
    /// type with the Windows Update Agent, downloads and installs those whose title contains the
    /// name, and shows the progress. The result is left in Environment.ExitCode.
    /// </summary>
    public partial class Form_Updates : Form, IDownloadProgressChangedCallback, IDownloadCompletedCallback, IInstallationProgressChangedCallback, IInstallationCompletedCallback
    {
        private readonly UpdateSession session = new UpdateSession();
        /// <summary>
        /// Filled only by the OK click, which disables itself first, and then handed unchanged to
        /// both the downloader and the installer, so the install gets the same updates that were
        /// downloaded.
        /// </summary>
        private readonly UpdateCollection updates = new UpdateCollection();
        /// <summary>
        /// Read again in the download completion callback to call EndDownload, so it is set before
        /// BeginDownload starts the job.
        /// </summary>
        private UpdateDownloader downloader;
        private IUpdateInstaller installer;

        public Form_Updates()
        {
            InitializeComponent();
        }

        public string MyProperty_Shell_Type { get; set; }
        public string MyProperty_Shell_Type_info { get; set; }
        /// <summary>
        /// Placed between quotes in the search criteria, so Software gives IsInstalled=0 and
        /// Type='Software'.
        /// </summary>
        public string MyProperty_Type_update { get; set; }
        /// <summary>
        /// Matched case-sensitively as a substring of each title; an empty name keeps every update
        /// of the type.
        /// </summary>
        public string MyProperty_Update_Name { get; set; }
        public string MyProperty_Dummy_Argument { get; set; }
        public int MyProperty_Anzahl_arguments { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Type_update { get; set; }
        public int MyProperty_Anzahl_Teilstrings_Update_Name { get; set; }

        private void Form_Updates_Load(object sender, EventArgs e)
        {
            // Closing the window before the end counts as cancelled.
            Environment.ExitCode = my_Constants.FEHLER_Aktion_abgebrochen;
            label_Aufgabe.Text = MyProperty_Shell_Type_info;
            label_Typ.Text = "Typ: " + MyProperty_Type_update;
            label_Name.Text = "Update: " + MyProperty_Update_Name;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            ISearchResult ergebnis;

            // Disabled at once so that a second click cannot add the same updates to the shared
            // collection again.
            button_OK.Enabled = false;
            IAutomaticUpdates automatische_updates = new AutomaticUpdates();
            if (!automatische_updates.ServiceEnabled)
            {
                automatische_updates.EnableService();
            }
            try
            {
                // Any exception from creating the searcher or from the search itself ends with the
                // invalid-criteria code, not only bad criteria.
                ergebnis = session.CreateUpdateSearcher().Search("IsInstalled=0 and Type='" + MyProperty_Type_update + "'");
            }
            catch
            {
                Beende(my_Constants.FEHLER_update_invalid_criterea);
                return;
            }
            // This code means no update of the type is pending at all; the empty collection below
            // means some are pending but none has the name in its title.
            if (ergebnis.Updates.Count == 0)
            {
                Beende(my_Constants.FEHLER_update_Anzahl_gleich_0);
                return;
            }
            for (int nr = 0; nr < ergebnis.Updates.Count; nr++)
            {
                if (ergebnis.Updates[nr].Title.Contains(MyProperty_Update_Name))
                {
                    updates.Add(ergebnis.Updates[nr]);
                }
            }
            if (updates.Count == 0)
            {
                Beende(my_Constants.FEHLER_update_no_update_found);
                return;
            }

            downloader = session.CreateUpdateDownloader();
            downloader.Updates = updates;
            downloader.Priority = DownloadPriority.dpNormal;
            // Returns at once and the job is not kept, since each callback is given it; the window
            // stays open until the completion callbacks close it.
            downloader.BeginDownload(this, this, null);
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Beende(int retcode)
        {
            Environment.ExitCode = retcode;
            Close();
        }

        /// <summary>
        /// The agent calls back on a thread of its own, so the work is handed to the window's
        /// thread; once the window is closed, nothing is left to show.
        /// </summary>
        private void Im_Fenster(Action aktion)
        {
            if (!IsDisposed)
            {
                BeginInvoke(aktion);
            }
        }

        private void Zeige_Fortschritt(string schritt, string titel, int prozent)
        {
            label_Status.Text = schritt + ": " + titel;
            progressBar_Fortschritt.Value = prozent;
        }

        void IDownloadProgressChangedCallback.Invoke(IDownloadJob downloadJob, IDownloadProgressChangedCallbackArgs callbackArgs)
        {
            IDownloadProgress fortschritt = callbackArgs.Progress;
            string titel = downloadJob.Updates[fortschritt.CurrentUpdateIndex].Title;
            int prozent = 0;
            if (fortschritt.TotalBytesToDownload > 0)
            {
                // Multiplies before dividing and truncates on the cast: 300 of 1200 bytes gives
                // 25, 100 of 1200 gives 8, and a total of zero leaves 0 instead of dividing by
                // zero.
                prozent = (int)(fortschritt.TotalBytesDownloaded * 100 / fortschritt.TotalBytesToDownload);
            }
            Im_Fenster(() => Zeige_Fortschritt("Download", titel, prozent));
        }

        void IDownloadCompletedCallback.Invoke(IDownloadJob downloadJob, IDownloadCompletedCallbackArgs callbackArgs)
        {
            Im_Fenster(() =>
            {
                // Any code other than orcSucceeded ends the run, orcSucceededWithErrors included,
                // and the install is never started.
                if (downloader.EndDownload(downloadJob).ResultCode != OperationResultCode.orcSucceeded)
                {
                    Beende(my_Constants.FEHLER_update_beim_download);
                    return;
                }
                installer = session.CreateUpdateInstaller();
                installer.Updates = updates;
                installer.BeginInstall(this, this, null);
            });
        }

        void IInstallationProgressChangedCallback.Invoke(IInstallationJob installationJob, IInstallationProgressChangedCallbackArgs callbackArgs)
        {
            IInstallationProgress fortschritt = callbackArgs.Progress;
            string titel = installationJob.Updates[fortschritt.CurrentUpdateIndex].Title;
            // This is the share of the current update only, so the bar starts again for each
            // update.
            int prozent = fortschritt.CurrentUpdatePercentComplete;
            Im_Fenster(() => Zeige_Fortschritt("Installation", titel, prozent));
        }

        void IInstallationCompletedCallback.Invoke(IInstallationJob installationJob, IInstallationCompletedCallbackArgs callbackArgs)
        {
            Im_Fenster(() =>
            {
                IInstallationResult ergebnis = installer.EndInstall(installationJob);
                // Failure is checked first, so a failed install never reports a reboot; a
                // successful install that needs one gets its own code instead of FEHLER_no.
                if (ergebnis.ResultCode != OperationResultCode.orcSucceeded)
                {
                    Beende(my_Constants.FEHLER_update_beim_installieren);
                }
                else if (ergebnis.RebootRequired)
                {
                    Beende(my_Constants.FEHLER_update_reboot_required);
                }
                else
                {
                    Beende(my_Constants.FEHLER_no);
                }
            });
        }
    }
}
