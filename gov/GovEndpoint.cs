using System;

namespace WelreNex.Gov
{
    /// <summary>
    /// Applies the endpoint setting to the real address of a government service. When the
    /// environment variable <c>WELRENEX_GOV_ENDPOINT</c> is set, every request goes to
    /// <c>{WELRENEX_GOV_ENDPOINT}/{host}{path-and-query}</c> of the real address, so that a
    /// stand-in on this machine still sees which service and which environment was meant.
    /// </summary>
    public static class GovEndpoint
    {
        /// <summary>
        /// Název proměnné prostředí s adresou, na kterou se požadavky přesměrují.
        /// </summary>
        public const string VariableName = "WELRENEX_GOV_ENDPOINT";

        /// <summary>
        /// Vrací adresu, na kterou se požadavek na danou skutečnou adresu služby skutečně pošle.
        /// </summary>
        /// <param name="url">Skutečná adresa služby</param>
        /// <returns>Adresa po uplatnění nastavení <c>WELRENEX_GOV_ENDPOINT</c></returns>
        public static Uri Resolve(string url)
        {
            var real = new Uri(url);
            var endpoint = Environment.GetEnvironmentVariable(VariableName);

            if (string.IsNullOrWhiteSpace(endpoint))
            {
                return real;
            }

            return new Uri(endpoint.TrimEnd('/') + "/" + real.Host + real.PathAndQuery);
        }
    }
}
