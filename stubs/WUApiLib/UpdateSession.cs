// Stand-in for the Windows Update Agent's session, searcher and service switch (wuapi.dll), which
// are part of Windows: the searcher reads the catalog of Catalog.cs, and only once the service is
// enabled, as the agent's is.
using System;

namespace WUApiLib
{
    public interface ISearchResult
    {
        UpdateCollection Updates { get; }
    }

    public interface IUpdateSearcher
    {
        ISearchResult Search(string criteria);
    }

    public class AutomaticUpdates : IAutomaticUpdates
    {
        private static bool serviceEnabled;

        public bool ServiceEnabled
        {
            get { return (serviceEnabled); }
        }

        public void EnableService()
        {
            serviceEnabled = true;
        }
    }

    public class UpdateSession
    {
        public IUpdateSearcher CreateUpdateSearcher()
        {
            return (new UpdateSearcher());
        }

        public UpdateDownloader CreateUpdateDownloader()
        {
            return (new UpdateDownloader());
        }

        public IUpdateInstaller CreateUpdateInstaller()
        {
            return (new UpdateInstaller());
        }
    }

    internal class SearchResult : ISearchResult
    {
        public UpdateCollection Updates { get; } = new UpdateCollection();
    }

    public class UpdateSearcher : IUpdateSearcher
    {
        /// <summary>
        /// Understands clauses name=value joined by " and ": IsInstalled=0 or 1, Type='Software' or
        /// 'Driver'. Anything else throws, as the agent does for invalid criteria.
        /// </summary>
        public ISearchResult Search(string criteria)
        {
            if (!new AutomaticUpdates().ServiceEnabled)
            {
                throw new InvalidOperationException("The Windows Update service is not enabled.");
            }
            string installed = null;
            string type = null;
            foreach (string clause in criteria.Split(new string[] { " and " }, StringSplitOptions.None))
            {
                string[] pair = clause.Split('=');
                if (pair.Length == 2 && pair[0] == "IsInstalled" && (pair[1] == "0" || pair[1] == "1"))
                {
                    installed = pair[1];
                }
                else if (pair.Length == 2 && pair[0] == "Type" && (pair[1] == "'Software'" || pair[1] == "'Driver'"))
                {
                    type = pair[1].Trim('\'');
                }
                else
                {
                    throw new ArgumentException("Invalid search criteria: " + clause);
                }
            }
            SearchResult result = new SearchResult();
            foreach (CatalogUpdate update in Catalog.Read())
            {
                if ((installed == null || update.IsInstalled == (installed == "1")) && (type == null || update.Type == type))
                {
                    result.Updates.Add(update);
                }
            }
            return (result);
        }
    }
}
