using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Routes of the stand-in for the tax portal's EPO interface (production adisepo.mfcr.cz, test
    /// adisspr.mfcr.cz): <c>adistc/epo_podani</c> takes a filing (PKCS#7 or plain XML) and
    /// <c>adistc/epo_stav</c> answers state queries; see <see cref="EpoPortal"/>.
    /// </summary>
    internal static class EpoRoutes
    {
        public static void Map(WebApplication app)
        {
            var portal = new EpoPortal();

            foreach (var host in new[] { "adisepo.mfcr.cz", "adisspr.mfcr.cz" })
            {
                app.MapPost("/" + host + "/adistc/epo_podani", async (HttpRequest request) =>
                {
                    var disposition = request.GetTypedHeaders().ContentDisposition;
                    var fileName = disposition == null ? null : disposition.FileNameStar.HasValue ? disposition.FileNameStar.Value : disposition.FileName.Value;
                    var isSigned = request.ContentType?.StartsWith("application/pkcs7", StringComparison.OrdinalIgnoreCase) == true;
                    return Reply(portal.Submit(host, await ReadAsync(request), isSigned, fileName,
                        request.Query["email"].ToString(), request.Query["test"] == "a"));
                });

                app.MapPost("/" + host + "/adistc/epo_stav", async (HttpRequest request) =>
                    Reply(portal.State(host, await ReadAsync(request))));
            }
        }

        private static async Task<byte[]> ReadAsync(HttpRequest request)
        {
            using var buffer = new MemoryStream();
            await request.Body.CopyToAsync(buffer);
            return buffer.ToArray();
        }

        private static IResult Reply(XElement answer)
        {
            return Results.Content("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + answer, "text/xml; charset=utf-8");
        }
    }
}
