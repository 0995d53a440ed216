using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace WelreNex.Gov
{
    /// <summary>
    /// The HTTP exchange shared by all service clients: one HttpClient, the endpoint setting
    /// applied to every request, and HTTP Basic authentication where credentials are given.
    /// Transport failures are thrown as <see cref="HttpRequestException"/> (or
    /// <see cref="System.Threading.Tasks.TaskCanceledException"/> on a time-out); the service
    /// classes turn them into their responses' error fields.
    /// </summary>
    public static class GovHttp
    {
        private static readonly HttpClient s_client = new HttpClient { Timeout = TimeSpan.FromSeconds(100) };

        /// <summary>
        /// Pošle požadavek na skutečnou adresu služby (po uplatnění <see cref="GovEndpoint"/>).
        /// </summary>
        /// <param name="method">HTTP metoda</param>
        /// <param name="url">Skutečná adresa služby</param>
        /// <param name="content">Obsah požadavku, nebo null</param>
        /// <param name="credentials">Přihlašovací údaje pro HTTP Basic, nebo null</param>
        /// <returns>Odpověď serveru (i s chybovým stavovým kódem)</returns>
        public static HttpResponseMessage Send(HttpMethod method, string url, HttpContent content = null, NetworkCredential credentials = null)
        {
            var request = new HttpRequestMessage(method, GovEndpoint.Resolve(url)) { Content = content };

            if (credentials != null)
            {
                var token = Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials.UserName + ":" + credentials.Password));
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", token);
            }

            return s_client.Send(request);
        }

        /// <summary>
        /// Pošle obsah metodou POST a vrátí stavový kód a text odpovědi.
        /// </summary>
        /// <param name="url">Skutečná adresa služby</param>
        /// <param name="content">Obsah požadavku</param>
        /// <param name="credentials">Přihlašovací údaje pro HTTP Basic, nebo null</param>
        /// <param name="body">Text odpovědi</param>
        /// <returns>Stavový kód odpovědi</returns>
        public static HttpStatusCode Post(string url, HttpContent content, NetworkCredential credentials, out string body)
        {
            using var response = Send(HttpMethod.Post, url, content, credentials);
            body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return response.StatusCode;
        }
    }
}
