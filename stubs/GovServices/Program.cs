// A stand-in for the government web services (ISIR, VIES, the unreliable VAT payer register,
// ISDS, EPO, the ČSSZ e-Podání gateway, MPSV and the health insurers' portal), for trying and
// testing the WelreNex.Gov library on this machine. It is not any of those services: it answers
// their requests from the files in data/ and from what it received earlier.
//
//   dotnet run --project stubs/GovServices -- --urls http://127.0.0.1:5080
//
// and point the library at it with WELRENEX_GOV_ENDPOINT=http://127.0.0.1:5080. Every route is
// "/{real host}{real path}" of the service it stands in for.

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Entry point of the stand-in; <see cref="Start"/> lets tests run it in-process.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var app = Build(args);
            app.Run();
        }

        /// <summary>
        /// Builds the stand-in and starts it listening on the given loopback URL.
        /// </summary>
        public static WebApplication Start(string url)
        {
            var app = Build(["--urls", url]);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        private static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);

            var app = builder.Build();
            // app.Urls is filled only when the app starts; the --urls setting is known now.
            var urls = (app.Configuration["urls"] ?? "http://127.0.0.1:5080").Split(';', StringSplitOptions.RemoveEmptyEntries);
            if (urls.Any(u => !new Uri(u.Replace("*", "0.0.0.0").Replace("+", "0.0.0.0")).IsLoopback))
            {
                throw new InvalidOperationException("The stand-in listens on loopback only.");
            }

            IsirRoutes.Map(app);
            ViesRoutes.Map(app);
            UnreliablePayerRoutes.Map(app);
            IsdsRoutes.Map(app);
            EpoRoutes.Map(app);
            MpsvRoutes.Map(app);
            HealthInsuranceRoutes.Map(app);
            CsszRoutes.Map(app);

            return app;
        }
    }
}
