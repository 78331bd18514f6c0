// A stand-in for the DraroVia API server: helpers for problem bodies, request bodies, fetching
// pages and the placeholder files it answers with. It drives no browser and renders nothing.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.WebUtilities;

namespace DraroViaApi;

public static class Api
{
    public static string RequestId(HttpContext ctx) => (string)ctx.Items["request_id"]!;

    /// <summary>An RFC 7807 body with the SDK's error code and the request id as instance.</summary>
    public static IResult Problem(HttpContext ctx, int status, string code, string detail) =>
        Results.Json(new Dictionary<string, object?>
        {
            ["type"] = "about:blank",
            ["title"] = ReasonPhrases.GetReasonPhrase(status),
            ["status"] = status,
            ["detail"] = detail,
            ["instance"] = RequestId(ctx),
            ["code"] = code,
        }, statusCode: status, contentType: "application/problem+json");

    public static IResult NotFound(HttpContext ctx, string what, string id) =>
        Problem(ctx, 404, "not_found", $"{what} '{id}' not found");

    public static IResult Missing(HttpContext ctx, string field) =>
        Problem(ctx, 400, "bad_request", $"'{field}' is required");

    public static IResult Conflict(HttpContext ctx, string detail) => Problem(ctx, 409, "conflict", detail);

    /// <summary>
    /// The request body as JSON; an empty body reads as {}. A key that stands twice reads as its
    /// last value, as JsonElement does.
    /// </summary>
    public static async Task<JsonElement> BodyAsync(HttpRequest req)
    {
        using var ms = new MemoryStream();
        await req.Body.CopyToAsync(ms);
        if (ms.Length == 0)
        {
            return JsonDocument.Parse("{}").RootElement;
        }
        return JsonDocument.Parse(ms.ToArray()).RootElement;
    }

    public static JsonElement? Get(this JsonElement body, string name) =>
        body.ValueKind == JsonValueKind.Object && body.TryGetProperty(name, out var v) && v.ValueKind != JsonValueKind.Null ? v : null;

    public static string? Str(this JsonElement body, string name) =>
        body.Get(name) is { ValueKind: JsonValueKind.String } v && v.GetString() is { Length: > 0 } s ? s : null;

    public static int Int(this JsonElement body, string name, int fallback) =>
        body.Get(name) is { ValueKind: JsonValueKind.Number } v ? (int)v.GetDouble() : fallback;

    public static bool Bool(this JsonElement body, string name) =>
        body.Get(name) is { ValueKind: JsonValueKind.True };

    public static List<string> Strings(this JsonElement body, string name) =>
        body.Get(name) is { ValueKind: JsonValueKind.Array } v
            ? v.EnumerateArray().Where(e => e.ValueKind == JsonValueKind.String).Select(e => e.GetString()!).ToList()
            : new List<string>();

    /// <summary>The body's fields as a dictionary, for storing and merging.</summary>
    public static Dictionary<string, object?> Fields(this JsonElement body) =>
        body.ValueKind == JsonValueKind.Object
            ? body.EnumerateObject().GroupBy(p => p.Name).ToDictionary(g => g.Key, g => (object?)g.Last().Value.Clone())
            : new Dictionary<string, object?>();

    public static string Now() => DateTimeOffset.UtcNow.ToString("o");

    public static object List<T>(IEnumerable<T> items)
    {
        var list = items.ToList();
        return new Dictionary<string, object?> { ["items"] = list, ["total"] = list.Count };
    }
}

/// <summary>One page as the stand-in fetched it.</summary>
public sealed record Page(string Url, int Status, string Title, string Text, string Html, List<string> Links, string? Error, DateTimeOffset FetchedAt);

public static class Web
{
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(20) };

    /// <summary>Every page fetched, by URL; search reads these.</summary>
    public static readonly ConcurrentDictionary<string, Page> Fetched = new();

    public static async Task<Page> FetchAsync(string url, CancellationToken ct = default)
    {
        Page page;
        try
        {
            using var resp = await Http.GetAsync(url, ct);
            var html = await resp.Content.ReadAsStringAsync(ct);
            var title = Regex.Match(html, @"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            page = new Page(url, (int)resp.StatusCode, Clean(title.Groups[1].Value), TextOf(html), html, LinksOf(url, html), null, DateTimeOffset.UtcNow);
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or InvalidOperationException or UriFormatException)
        {
            return new Page(url, 0, "", "", "", new List<string>(), ex.Message, DateTimeOffset.UtcNow);
        }
        Fetched[url] = page;
        return page;
    }

    private static string Clean(string s) => Regex.Replace(WebUtility.HtmlDecode(s), @"\s+", " ").Trim();

    private static string TextOf(string html)
    {
        var body = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        return Clean(Regex.Replace(body, "<[^>]+>", " "));
    }

    private static List<string> LinksOf(string baseUrl, string html)
    {
        var links = new List<string>();
        foreach (Match m in Regex.Matches(html, @"href\s*=\s*[""']([^""'#]+)", RegexOptions.IgnoreCase))
        {
            if (Uri.TryCreate(new Uri(baseUrl), WebUtility.HtmlDecode(m.Groups[1].Value), out var abs)
                && (abs.Scheme == "http" || abs.Scheme == "https") && !links.Contains(abs.AbsoluteUri))
            {
                links.Add(abs.AbsoluteUri);
            }
        }
        return links;
    }

    /// <summary>Breadth first from each seed over links on the same host, to maxDepth and maxUrls.</summary>
    public static async Task<List<Dictionary<string, object?>>> CrawlAsync(IEnumerable<string> seeds, int maxDepth, int maxUrls, CancellationToken ct)
    {
        var results = new List<Dictionary<string, object?>>();
        var seen = new HashSet<string>();
        var queue = new Queue<(string Url, int Depth)>();
        foreach (var seed in seeds)
        {
            if (seen.Add(seed))
            {
                queue.Enqueue((seed, 0));
            }
        }
        while (queue.Count > 0 && results.Count < maxUrls)
        {
            ct.ThrowIfCancellationRequested();
            var (url, depth) = queue.Dequeue();
            var page = await FetchAsync(url, ct);
            results.Add(new Dictionary<string, object?> { ["url"] = url, ["status_code"] = page.Status, ["title"] = page.Title, ["depth"] = depth });
            if (depth >= maxDepth || !Uri.TryCreate(url, UriKind.Absolute, out var from))
            {
                continue;
            }
            foreach (var link in page.Links)
            {
                if (new Uri(link).Authority == from.Authority && seen.Add(link))
                {
                    queue.Enqueue((link, depth + 1));
                }
            }
        }
        return results;
    }
}

/// <summary>Placeholder files: the stand-in renders nothing.</summary>
public static class Placeholder
{
    /// <summary>A blank white PNG.</summary>
    public static byte[] Png(int width = 320, int height = 200)
    {
        var raw = new byte[height * (1 + width * 3)];
        for (var y = 0; y < height; y++)
        {
            Array.Fill(raw, (byte)255, y * (1 + width * 3) + 1, width * 3);
        }
        using var z = new MemoryStream();
        using (var zs = new ZLibStream(z, CompressionLevel.Optimal, leaveOpen: true))
        {
            zs.Write(raw);
        }
        using var png = new MemoryStream();
        png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
        var ihdr = new byte[13];
        WriteBE(ihdr, 0, width);
        WriteBE(ihdr, 4, height);
        ihdr[8] = 8; // bit depth
        ihdr[9] = 2; // truecolour
        Chunk(png, "IHDR", ihdr);
        Chunk(png, "IDAT", z.ToArray());
        Chunk(png, "IEND", Array.Empty<byte>());
        return png.ToArray();
    }

    /// <summary>A blank mid-grey 8x8 baseline JPEG: one block whose coefficients are all zero.</summary>
    public static byte[] Jpeg()
    {
        var jpg = new List<byte> { 0xFF, 0xD8 };
        jpg.AddRange(new byte[] { 0xFF, 0xDB, 0x00, 0x43, 0x00 });
        jpg.AddRange(Enumerable.Repeat((byte)1, 64));
        jpg.AddRange(new byte[] { 0xFF, 0xC0, 0x00, 0x0B, 0x08, 0x00, 0x08, 0x00, 0x08, 0x01, 0x01, 0x11, 0x00 });
        // One one-bit code in each table: DC category 0, and AC end-of-block.
        jpg.AddRange(new byte[] { 0xFF, 0xC4, 0x00, 0x14, 0x00, 0x01, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0x00 });
        jpg.AddRange(new byte[] { 0xFF, 0xC4, 0x00, 0x14, 0x10, 0x01, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0x00 });
        jpg.AddRange(new byte[] { 0xFF, 0xDA, 0x00, 0x08, 0x01, 0x01, 0x00, 0x00, 0x3F, 0x00 });
        jpg.AddRange(new byte[] { 0x3F, 0xFF, 0xD9 });
        return jpg.ToArray();
    }

    /// <summary>A one-page PDF showing the given lines in Helvetica.</summary>
    public static byte[] Pdf(IEnumerable<string> lines, bool landscape, string paper)
    {
        var (w, h) = paper.ToLowerInvariant() switch { "letter" => (612, 792), "legal" => (612, 1008), "a3" => (842, 1191), _ => (595, 842) };
        if (landscape)
        {
            (w, h) = (h, w);
        }
        var text = new StringBuilder($"BT /F1 12 Tf 50 {h - 60} Td 16 TL\n");
        foreach (var line in lines)
        {
            text.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
        }
        text.Append("ET");
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            $"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {w} {h}] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {Encoding.Latin1.GetByteCount(text.ToString())} >>\nstream\n{text}\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (var i = 0; i < objects.Length; i++)
        {
            offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
            pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        var xref = Encoding.Latin1.GetByteCount(pdf.ToString());
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets)
        {
            pdf.Append($"{o:D10} 00000 n \n");
        }
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }

    private static void Chunk(Stream s, string type, byte[] data)
    {
        var head = new byte[8];
        WriteBE(head, 0, data.Length);
        Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
        s.Write(head);
        s.Write(data);
        var crc = new byte[4];
        WriteBE(crc, 0, (int)Crc32(head.AsSpan(4).ToArray().Concat(data)));
        s.Write(crc);
    }

    private static void WriteBE(byte[] b, int at, int v)
    {
        b[at] = (byte)(v >> 24);
        b[at + 1] = (byte)(v >> 16);
        b[at + 2] = (byte)(v >> 8);
        b[at + 3] = (byte)v;
    }

    private static uint Crc32(IEnumerable<byte> data)
    {
        var crc = 0xFFFFFFFFu;
        foreach (var b in data)
        {
            crc ^= b;
            for (var k = 0; k < 8; k++)
            {
                crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
            }
        }
        return ~crc;
    }
}
