// Stand-in for the update server and the installed-state store of the Windows Update Agent: a
// text file whose path the environment variable WUAPI_CATALOG gives. One update a line:
// title|type (Software or Driver)|size in bytes|installed (0 or 1)|reboot required (0 or 1). A line
// that starts with # is a comment.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace WUApiLib
{
    internal class CatalogUpdate : IUpdate
    {
        internal CatalogUpdate(int line, string[] fields)
        {
            Line = line;
            Title = fields[0];
            Type = fields[1];
            Size = decimal.Parse(fields[2], CultureInfo.InvariantCulture);
            IsInstalled = fields[3] == "1";
            RebootRequired = fields[4] == "1";
        }

        public string Title { get; }

        internal int Line { get; }

        internal string Type { get; }

        internal decimal Size { get; }

        internal bool IsInstalled { get; }

        internal bool RebootRequired { get; }
    }

    internal static class Catalog
    {
        private static string FilePath
        {
            get { return (Environment.GetEnvironmentVariable("WUAPI_CATALOG")); }
        }

        internal static List<CatalogUpdate> Read()
        {
            string[] lines = File.ReadAllLines(FilePath);
            List<CatalogUpdate> updates = new List<CatalogUpdate>();
            for (int line = 0; line < lines.Length; line++)
            {
                if (lines[line].Trim().Length > 0 && !lines[line].StartsWith("#"))
                {
                    updates.Add(new CatalogUpdate(line, lines[line].Split('|')));
                }
            }
            return (updates);
        }

        internal static void MarkInstalled(UpdateCollection updates)
        {
            string[] lines = File.ReadAllLines(FilePath);
            for (int index = 0; index < updates.Count; index++)
            {
                int line = ((CatalogUpdate)updates[index]).Line;
                string[] fields = lines[line].Split('|');
                fields[3] = "1";
                lines[line] = string.Join("|", fields);
            }
            File.WriteAllLines(FilePath, lines);
        }
    }
}
