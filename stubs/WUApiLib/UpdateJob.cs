// Stand-in for the Windows Update Agent's downloader and installer (wuapi.dll), which are part of
// Windows: a job runs on a worker thread and reports its progress to the callbacks in steps; the
// download moves no bytes, the install marks the updates installed in the catalog of Catalog.cs.
using System;
using System.Threading;

namespace WUApiLib
{
    public interface IDownloadCompletedCallbackArgs
    {
    }

    public interface IInstallationCompletedCallbackArgs
    {
    }

    public interface IInstallationProgressChangedCallbackArgs
    {
        IInstallationProgress Progress { get; }
    }

    public interface IInstallationProgressChangedCallback
    {
        void Invoke(IInstallationJob installationJob, IInstallationProgressChangedCallbackArgs callbackArgs);
    }

    public interface IInstallationResult
    {
        OperationResultCode ResultCode { get; }

        bool RebootRequired { get; }
    }

    public interface IUpdateInstaller
    {
        UpdateCollection Updates { get; set; }

        IInstallationJob BeginInstall(object onProgressChanged, object onCompleted, object state);

        IInstallationResult EndInstall(IInstallationJob value);
    }

    internal class UpdateJob : IDownloadJob, IInstallationJob, IDownloadResult, IInstallationResult, IDownloadCompletedCallbackArgs, IInstallationCompletedCallbackArgs
    {
        internal const int Steps = 4;

        internal UpdateJob(UpdateCollection updates, Action<UpdateJob> work, Action<UpdateJob> completed)
        {
            Updates = updates;
            new Thread(() =>
            {
                try
                {
                    work(this);
                    ResultCode = OperationResultCode.orcSucceeded;
                }
                catch (Exception)
                {
                    ResultCode = OperationResultCode.orcFailed;
                }
                completed(this);
            }) { IsBackground = true }.Start();
        }

        public UpdateCollection Updates { get; }

        public OperationResultCode ResultCode { get; private set; } = OperationResultCode.orcInProgress;

        public bool RebootRequired { get; internal set; }
    }

    internal class Progress : IDownloadProgress, IDownloadProgressChangedCallbackArgs, IInstallationProgress, IInstallationProgressChangedCallbackArgs
    {
        public int CurrentUpdateIndex { get; internal set; }

        public decimal TotalBytesDownloaded { get; internal set; }

        public decimal TotalBytesToDownload { get; internal set; }

        public int CurrentUpdatePercentComplete { get; internal set; }

        IDownloadProgress IDownloadProgressChangedCallbackArgs.Progress
        {
            get { return (this); }
        }

        IInstallationProgress IInstallationProgressChangedCallbackArgs.Progress
        {
            get { return (this); }
        }
    }

    public class UpdateDownloader
    {
        public UpdateCollection Updates { get; set; }

        /// <summary>
        /// The priority is stored but never read in this stub, unlike the agent, which downloads at
        /// the priority that is set.
        /// </summary>
        public DownloadPriority Priority { get; set; }

        /// <summary>
        /// The state argument is ignored here and in BeginInstall, unlike the agent, which hands it
        /// back to the callbacks as the job's AsyncState.
        /// </summary>
        public IDownloadJob BeginDownload(object onProgressChanged, object onCompleted, object state)
        {
            Progress progress = new Progress();
            for (int index = 0; index < Updates.Count; index++)
            {
                progress.TotalBytesToDownload += ((CatalogUpdate)Updates[index]).Size;
            }
            return (new UpdateJob(Updates, job =>
            {
                for (int index = 0; index < job.Updates.Count; index++)
                {
                    progress.CurrentUpdateIndex = index;
                    for (int step = 0; step < UpdateJob.Steps; step++)
                    {
                        Thread.Sleep(100);
                        progress.TotalBytesDownloaded += ((CatalogUpdate)job.Updates[index]).Size / UpdateJob.Steps;
                        ((IDownloadProgressChangedCallback)onProgressChanged).Invoke(job, progress);
                    }
                }
            }, job => ((IDownloadCompletedCallback)onCompleted).Invoke(job, job)));
        }

        public IDownloadResult EndDownload(IDownloadJob value)
        {
            return ((UpdateJob)value);
        }
    }

    public class UpdateInstaller : IUpdateInstaller
    {
        public UpdateCollection Updates { get; set; }

        public IInstallationJob BeginInstall(object onProgressChanged, object onCompleted, object state)
        {
            Progress progress = new Progress();
            return (new UpdateJob(Updates, job =>
            {
                for (int index = 0; index < job.Updates.Count; index++)
                {
                    progress.CurrentUpdateIndex = index;
                    for (int step = 1; step <= UpdateJob.Steps; step++)
                    {
                        Thread.Sleep(100);
                        progress.CurrentUpdatePercentComplete = step * 100 / UpdateJob.Steps;
                        ((IInstallationProgressChangedCallback)onProgressChanged).Invoke(job, progress);
                    }
                    job.RebootRequired |= ((CatalogUpdate)job.Updates[index]).RebootRequired;
                }
                Catalog.MarkInstalled(job.Updates);
            }, job => ((IInstallationCompletedCallback)onCompleted).Invoke(job, job)));
        }

        public IInstallationResult EndInstall(IInstallationJob value)
        {
            return ((UpdateJob)value);
        }
    }
}
