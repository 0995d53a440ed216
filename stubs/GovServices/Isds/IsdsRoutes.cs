using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Routes of the ISDS stand-in: the SOAP web services <c>/{host}/DS/{dz|dx|df|DsManage}</c> of
    /// every environment in data/isds-boxes.xml (ws1.czebox.cz test, ws1.mojedatovaschranka.cz
    /// production), each with its own boxes and messages. Signed delivery receipts are signed with
    /// a certificate made at start; its public part is written to isds-signing.cer.
    /// </summary>
    internal static class IsdsRoutes
    {
        public static void Map(WebApplication app)
        {
            var signer = StandInData.CreateCertificate("CN=ISDS stand-in, O=WelreNex stand-in");
            StandInData.WritePublicCertificate(signer, "isds-signing.cer");

            foreach (var system in XDocument.Load(StandInData.PathOf("isds-boxes.xml")).Root.Elements("system"))
            {
                var isds = new IsdsSystem(system, signer);
                app.MapPost("/" + (string)system.Attribute("host") + "/DS/{service}", (string service, HttpContext context) => isds.HandleAsync(service, context));
            }
        }
    }
}
