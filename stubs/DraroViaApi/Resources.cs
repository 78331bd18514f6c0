// A stand-in for the DraroVia API server: the account's resources, held in memory.
namespace DraroViaApi;

public static class Resources
{
    public static void Map(WebApplication app)
    {
    }
}
