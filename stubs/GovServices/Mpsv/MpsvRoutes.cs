namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Routes of the stand-in for this service.
    /// </summary>
    internal static class MpsvRoutes
    {
        public static void Map(WebApplication app)
        {
        }
    }
}
