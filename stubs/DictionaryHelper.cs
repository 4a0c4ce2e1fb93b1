// Stand-in for the AlbeLix.Collections library, which cannot be had here. It holds only the member
// that Program calls.
using System;
using System.Collections.Generic;

namespace AlbeLix.Collections
{
    public static class DictionaryHelper
    {
        /// <summary>
        /// Reads each "key=value" or bare "key" argument whose key is one of possibleKeys, ignoring
        /// case, and stores it under the list's spelling. Other arguments are skipped.
        /// </summary>
        public static Dictionary<string, string> CommandLineArgsToDictionary(string[] args, List<string> possibleKeys)
        {
            var result = new Dictionary<string, string>();
            foreach (var arg in args)
            {
                var parts = arg.Split(new[] { '=' }, 2);
                var key = possibleKeys.Find(k => string.Equals(k, parts[0], StringComparison.OrdinalIgnoreCase));
                if (key != null)
                {
                    result[key] = parts.Length > 1 ? parts[1] : "";
                }
            }
            return result;
        }
    }
}
