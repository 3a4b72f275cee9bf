// Stand-in for Microsoft.VisualBasic.dll, which Debian's Mono lacks: only the members DorlaLor calls,
// FileIO.FileSystem.FindInFiles and FileIO.SearchOption, doing the real search.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Microsoft.VisualBasic.FileIO
{
    public enum SearchOption
    {
        SearchTopLevelOnly = 2,
        SearchAllSubDirectories = 3,
    }

    public static class FileSystem
    {
        /// <summary>The files under <paramref name="directory"/> matching one of the wildcards whose text contains <paramref name="containsText"/>.</summary>
        public static ReadOnlyCollection<string> FindInFiles(string directory, string containsText, bool ignoreCase, SearchOption searchType, params string[] fileWildcards)
        {
            var depth = searchType == SearchOption.SearchAllSubDirectories ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly;
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return (fileWildcards.Length == 0 ? new[] { "*" } : fileWildcards)
                .SelectMany(wildcard => Directory.GetFiles(directory, wildcard, depth))
                .Distinct()
                .Where(file => File.ReadAllText(file).IndexOf(containsText, comparison) >= 0)
                .ToList().AsReadOnly();
        }
    }
}
