using System.Collections.Generic;

namespace TalnoNix
{
    /// <summary>Options for the search lane.</summary>
    public sealed class SearchOptions
    {
        public bool Wait { get; set; }
        /// <summary>
        /// Extra may be null, which means no additional options are set.
        /// </summary>
        public Dictionary<string, object>? Extra { get; set; }
        public string? ProviderKey { get; set; }

        /// <summary>Override per-request HTTP timeout.</summary>
        public System.TimeSpan? Timeout { get; set; }
    }
}
