// Scrape one URL and print its content. The client reads DRAROVIA_API_KEY and DRAROVIA_BASE_URL.
using TalnoNix;

using var client = new DraroViaClient();
var result = await client.ScrapeAsync(args[0]);
Console.WriteLine(result.Content);
