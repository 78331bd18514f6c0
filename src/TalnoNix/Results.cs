/*
 * Wraps a provider response map in typed read-only views, one subclass per lane, each reading
 * fixed keys through shared helpers over a private copy of the input. Lookups are forgiving: a
 * missing key or a value of the wrong runtime type yields null rather than throwing. SearchResult
 * normalises its copy while constructing, so its Results list is never null. BinaryResult stands
 * apart and holds raw bytes rather than a map.
 */
using System.Collections;
using System.Collections.Generic;

namespace TalnoNix
{
    /// <summary>
    /// Wraps one lane's response. `AsMap()` exposes the raw map if a caller needs provider keys
    /// we don't model yet.
    /// </summary>
    public abstract class MapResult : IReadOnlyDictionary<string, object>
    {
        protected readonly Dictionary<string, object> Data;

        protected MapResult(IDictionary<string, object>? data)
        {
            // Copying the entries keeps later changes to the caller's dictionary from reaching
            // this result. Null input gives an empty map, so every getter returns null.
            Data = data == null ? new Dictionary<string, object>() : new Dictionary<string, object>(data);
        }

        public abstract string Lane { get; }

        /// <summary>
        /// Returns the internal dictionary itself, not a copy, so writes through it change what the
        /// typed getters and the read-only interface see.
        /// </summary>
        public IDictionary<string, object> AsMap() => Data;

        protected string? Str(string k) => Data.TryGetValue(k, out var v) ? v as string : null;

        protected int? IntVal(string k)
        {
            if (!Data.TryGetValue(k, out var v))
            {
                return null;
            }

            // A present but unconvertible value also comes back null, so null does not tell a
            // missing key from a bad value.
            return ToInt(v);
        }

        protected IReadOnlyList<object>? ListVal(string k)
            => Data.TryGetValue(k, out var v) ? v as List<object> : null;

        /// <summary>
        /// Doubles truncate toward zero, so 3.9 gives 3. Strings must parse as whole integers, so
        /// "42" gives 42 while "4.2" gives null.
        /// </summary>
        private static int? ToInt(object? v) => v switch
        {
            int i => i,
            long l => (int)l,
            double d => (int)d,
            string s when int.TryParse(s, out var n) => n,
            _ => null
        };

        // IReadOnlyDictionary plumbing (leaks provider keys through).
        public object this[string key] => Data[key];
        public IEnumerable<string> Keys => Data.Keys;
        public IEnumerable<object> Values => Data.Values;
        public int Count => Data.Count;
        public bool ContainsKey(string key) => Data.ContainsKey(key);
        public bool TryGetValue(string key, out object value) => Data.TryGetValue(key, out value!);
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => Data.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Data.GetEnumerator();
    }

    /// <summary>Scrape lane result.</summary>
    public sealed class ScrapeResult : MapResult
    {
        public ScrapeResult(IDictionary<string, object>? data) : base(data) { }

        public string? Status => Str("status");
        public string? Content => Str("content");
        public string? Markdown => Str("markdown");
        public string? Html => Str("html");
        public int? StatusCode => IntVal("status_code");
        public int? Bytes => IntVal("bytes");
        public string? Url => Str("url");
        public string? Format => Str("format");
        public IReadOnlyList<object>? Warnings => ListVal("warnings");
        public override string Lane => "scrape";
    }

    /// <summary>Search lane result.</summary>
    public sealed class SearchResult : MapResult
    {
        public SearchResult(IDictionary<string, object>? data) : base(data)
        {
            // Normalise: accept "items" as an alias for "results"
            if (!Data.ContainsKey("results") && Data.TryGetValue("items", out var items))
            {
                // An existing "results" key wins. This runs before the type check below, so an
                // aliased List<object> survives it.
                Data["results"] = items;
            }

            if (!Data.TryGetValue("results", out var r) || !(r is List<object>))
            {
                // A missing, null, array or other non-List<object> value is replaced with an empty
                // list.
                Data["results"] = new List<object>();
            }
        }

        public string? Status => Str("status");
        public IReadOnlyList<object>? Results => ListVal("results");
        public string? Query => Str("query");
        public override string Lane => "search";
    }

    /// <summary>Async crawl job handle.</summary>
    public sealed class CrawlRun : MapResult
    {
        public CrawlRun(IDictionary<string, object>? data) : base(data) { }

        public string? RunId => Str("run_id");
        public string? Status => Str("status");
        public IReadOnlyList<object>? Results => ListVal("results");
        public override string Lane => "crawl";
    }

    /// <summary>Document retrieval result.</summary>
    public sealed class Document : MapResult
    {
        public Document(IDictionary<string, object>? data) : base(data) { }

        public string? Title => Str("title");
        public string? Url => Str("url");
        public string? Content => Str("content");
        public override string Lane => "document";
    }

    /// <summary>Raw-bytes envelope.</summary>
    public sealed class BinaryResult
    {
        public byte[] Bytes { get; }
        public string? ContentType { get; }

        public BinaryResult(byte[] bytes, string? contentType)
        {
            // A null array becomes empty, so Bytes is never null.
            Bytes = bytes ?? System.Array.Empty<byte>();
            ContentType = contentType;
        }

        /// <summary>
        /// Builds a new dictionary on each call; content_type holds null when no content type was
        /// given.
        /// </summary>
        public IDictionary<string, object> AsMap() => new Dictionary<string, object>
        {
            ["bytes"] = Bytes,
            ["content_type"] = ContentType!
        };
    }
}
