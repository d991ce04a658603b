// Stand-in for types of the Windows Update Agent API (wuapi.dll), which is part of Windows and
// not on this machine: an update, a collection of updates and the result codes of the agent.
using System.Collections.Generic;

namespace WUApiLib
{
    public interface IUpdate
    {
        string Title { get; }
    }

    public class UpdateCollection
    {
        private readonly List<IUpdate> updates = new List<IUpdate>();

        public int Count
        {
            get { return (updates.Count); }
        }

        public IUpdate this[int index]
        {
            get { return (updates[index]); }
        }

        public int Add(IUpdate value)
        {
            updates.Add(value);
            return (updates.Count - 1);
        }
    }

    public enum OperationResultCode
    {
        orcNotStarted = 0,
        orcInProgress = 1,
        orcSucceeded = 2,
        orcSucceededWithErrors = 3,
        orcFailed = 4,
        orcAborted = 5
    }
}
