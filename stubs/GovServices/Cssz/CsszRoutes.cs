namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Routes of the stand-in for the ČSSZ e-Podání gateway: production and test environment,
    /// each with its own submissions.
    /// </summary>
    internal static class CsszRoutes
    {
        public static void Map(WebApplication app)
        {
            var gateway = new CsszGateway();
            app.MapPost("/podani.cssz.cz/gateway", (HttpRequest request) => gateway.HandleAsync(request, "production"));
            app.MapPost("/podaniasistent.cssz.cz/gateway", (HttpRequest request) => gateway.HandleAsync(request, "test"));
        }
    }
}
