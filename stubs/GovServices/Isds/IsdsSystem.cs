using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// One ISDS environment of the stand-in: its data boxes and users (data/isds-boxes.xml) and
    /// the messages sent in it, kept in memory. Every call logs in by HTTP Basic; a login to the
    /// recipient's box accepts the messages delivered there, as ISDS does.
    /// </summary>
    internal sealed class IsdsSystem
    {
        private static readonly XNamespace Ns = "http://isds.czechpoint.cz/v20";

        private const string Ok = "0000";
        private const string LoginRefused = "1101";
        private const string UnknownBox = "1214";
        private const string UnknownMessage = "1219";

        private static long s_lastMessageId = 7_000_000;

        private readonly List<IsdsBox> m_boxes = [];
        private readonly List<IsdsUser> m_users = [];
        private readonly Dictionary<string, IsdsMessage> m_messages = [];
        private readonly X509Certificate2 m_signer;
        private readonly object m_lock = new();

        public IsdsSystem(XElement system, X509Certificate2 signer)
        {
            m_signer = signer;
            foreach (var box in system.Elements("box"))
            {
                var item = new IsdsBox((string)box.Attribute("id"), (string)box.Attribute("type"), (string)box.Attribute("ico"),
                    (string)box.Attribute("name"), (string)box.Attribute("address"));
                m_boxes.Add(item);
                m_users.AddRange(box.Elements("user").Select(user => new IsdsUser((string)user.Attribute("login"), (string)user.Attribute("password"),
                    (string)user.Attribute("name"), (string)user.Attribute("type"), (string)user.Attribute("passwordExpires"), item)));
            }
        }

        /// <summary>
        /// Answers one SOAP call to the service <paramref name="service"/> (dz, dx, df, DsManage).
        /// </summary>
        public async Task<IResult> HandleAsync(string service, HttpContext context)
        {
            var operation = await StandInSoap.ReadOperationAsync(context.Request);
            if (operation == null || operation.Name.Namespace != Ns)
            {
                return StandInSoap.Fault("Client", "Požadavek není zpráva SOAP v prostoru jmen ISDS.");
            }
            // The message services answer dmStatus, the data box services dbStatus.
            var prefix = service is "dz" or "dx" ? "dm" : "db";

            lock (m_lock)
            {
                var user = Login(context.Request.Headers.Authorization.ToString());
                if (user == null)
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    context.Response.Headers.WWWAuthenticate = "Basic realm=\"ISDS\"";
                    return Reply(operation, prefix, LoginRefused, "Přihlášení se nezdařilo: neplatné přihlašovací jméno nebo heslo.");
                }
                foreach (var message in m_messages.Values.Where(m => m.Recipient == user.Box))
                {
                    message.Accept();
                }

                // Only these few operations are answered, and any other gets a Client fault,
                // whereas the real ISDS offers many more. Signed delivery receipts are signed with
                // the self-signed certificate made at start, not one from a public certification
                // authority, so a client that checks the signer's chain will not trust them.
                return (service, operation.Name.LocalName) switch
                {
                    ("dz", "CreateMessage") => CreateMessage(operation, user),
                    ("dz", "MessageDownload") => WithMessage(operation, m => m.Recipient == user.Box,
                        m => [Delivery(m, "dmReturnedMessage", new XElement(Ns + "dmFiles", m.Files))]),
                    ("dx", "GetDeliveryInfo") => WithMessage(operation, m => m.Recipient == user.Box || m.Author.Box == user.Box,
                        m => [Delivery(m, "dmDelivery", null)]),
                    ("dx", "GetSignedDeliveryInfo") => WithMessage(operation, m => m.Recipient == user.Box || m.Author.Box == user.Box,
                        m => [new XElement(Ns + "dmSignature", Convert.ToBase64String(SignedContent.Sign(Encoding.UTF8.GetBytes(Delivery(m, "dmDelivery", null).ToString(SaveOptions.DisableFormatting)), m_signer)))]),
                    ("dx", "GetMessageAuthor") => WithMessage(operation, m => m.Author.Box == user.Box,
                        m => [new XElement(Ns + "userType", m.Author.Type), new XElement(Ns + "authorName", m.Author.Name)]),
                    ("df", "ISDSSearch2") => Search(operation),
                    ("DsManage", "GetPasswordInfo") => Reply(operation, prefix, Ok, "Provedeno úspěšně.", new XElement(Ns + "pswExpDate", user.PasswordExpires)),
                    _ => StandInSoap.Fault("Client", "Služba " + service + " nemá operaci " + operation.Name.LocalName + ".")
                };
            }
        }

        private IsdsUser Login(string authorization)
        {
            if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string credentials;
            try
            {
                credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            var colon = credentials.IndexOf(':');
            // Only a login name and password sent by HTTP Basic are accepted; the real ISDS also
            // offers certificate and one-time-code logins, which this stub refuses.
            return colon < 0 ? null : m_users.FirstOrDefault(u => u.Login == credentials[..colon] && u.Password == credentials[(colon + 1)..]);
        }

        /// <summary>
        /// Any envelope whose recipient box is known is taken and delivered at once, even one with
        /// no files, whereas the real ISDS checks the envelope and its attachments first.
        /// </summary>
        private IResult CreateMessage(XElement operation, IsdsUser user)
        {
            var envelope = operation.Element(Ns + "dmEnvelope") ?? new XElement(Ns + "dmEnvelope");
            var recipientId = (string)envelope.Element(Ns + "dbIDRecipient");
            var recipient = m_boxes.FirstOrDefault(b => b.Id == recipientId);
            if (recipient == null)
            {
                return Reply(operation, "dm", UnknownBox, "Datová schránka příjemce '" + recipientId + "' neexistuje.");
            }

            var id = Interlocked.Increment(ref s_lastMessageId).ToString(CultureInfo.InvariantCulture);
            var files = operation.Elements(Ns + "dmFiles").Elements(Ns + "dmFile").ToList();
            m_messages[id] = new IsdsMessage(id, user, recipient, envelope, files);
            return Reply(operation, "dm", Ok, "Provedeno úspěšně.", new XElement(Ns + "dmID", id));
        }

        /// <summary>
        /// Answers an operation on the message named by dmID when the caller's box may see it;
        /// otherwise ISDS's refusal for a message that doesn't exist.
        /// </summary>
        private IResult WithMessage(XElement operation, Func<IsdsMessage, bool> mayAccess, Func<IsdsMessage, object[]> content)
        {
            var id = (string)operation.Element(Ns + "dmID");
            if (id == null || !m_messages.TryGetValue(id, out var message) || !mayAccess(message))
            {
                return Reply(operation, "dm", UnknownMessage, "Datová zpráva '" + id + "' neexistuje nebo k ní nemáte přístup.");
            }
            return Reply(operation, "dm", Ok, "Provedeno úspěšně.", content(message));
        }

        /// <summary>
        /// The delivery receipt of a message (dmDelivery), or the whole message with its files.
        /// </summary>
        private static XElement Delivery(IsdsMessage message, string name, XElement files)
        {
            var sender = message.Author.Box;
            var recipient = message.Recipient;
            var envelope = message.Envelope;
            return new XElement(Ns + name,
                new XElement(Ns + "dmDm",
                    new XAttribute("dmType", sender.Type.StartsWith("OVM") || recipient.Type.StartsWith("OVM") ? "V" : "K"),
                    new XElement(Ns + "dmID", message.Id),
                    new XElement(Ns + "dbIDSender", sender.Id),
                    new XElement(Ns + "dmSender", sender.Name),
                    new XElement(Ns + "dmSenderAddress", sender.Address),
                    new XElement(Ns + "dmSenderType", sender.TypeNumber),
                    new XElement(Ns + "dmRecipient", recipient.Name),
                    new XElement(Ns + "dmRecipientAddress", recipient.Address),
                    new XElement(Ns + "dmRecipientType", recipient.TypeNumber),
                    envelope.Elements(),
                    envelope.Element(Ns + "dmPersonalDelivery") == null ? new XElement(Ns + "dmPersonalDelivery", false) : null,
                    envelope.Element(Ns + "dmAllowSubstDelivery") == null ? new XElement(Ns + "dmAllowSubstDelivery", true) : null,
                    files),
                new XElement(Ns + "dmDeliveryTime", message.DeliveryTime),
                new XElement(Ns + "dmAcceptanceTime", message.AcceptanceTime),
                new XElement(Ns + "dmMessageStatus", message.Status),
                new XElement(Ns + "dmEvents", message.Events.Select(e =>
                    new XElement(Ns + "dmEvent", new XElement(Ns + "dmEventTime", e.Time), new XElement(Ns + "dmEventDescr", e.Description)))));
        }

        /// <summary>
        /// Full-text search: every word of searchText must occur in the box's name, address or IČO,
        /// ignoring case and diacritics; paged by page and pageSize.
        /// </summary>
        private IResult Search(XElement operation)
        {
            var words = ((string)operation.Element(Ns + "searchText") ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var page = (int?)operation.Element(Ns + "page") ?? 0;
            var pageSize = (int?)operation.Element(Ns + "pageSize") ?? 100;
            var compare = CultureInfo.GetCultureInfo("cs-CZ").CompareInfo;
            var found = m_boxes.Where(b => words.All(w => compare.IndexOf(b.Name + " " + b.Address + " " + b.Ico, w, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0)).ToList();
            var current = found.Skip(page * pageSize).Take(pageSize).ToList();

            return Reply(operation, "db", Ok, "Provedeno úspěšně.",
                new XElement(Ns + "totalCount", found.Count),
                new XElement(Ns + "currentCount", current.Count),
                new XElement(Ns + "position", page * pageSize),
                new XElement(Ns + "lastPage", (page + 1) * pageSize >= found.Count),
                new XElement(Ns + "dbResults", current.Select(b => new XElement(Ns + "dbResult",
                    new XElement(Ns + "dbID", b.Id),
                    new XElement(Ns + "dbType", b.Type),
                    new XElement(Ns + "dbName", b.Name),
                    new XElement(Ns + "dbAddress", b.Address),
                    new XElement(Ns + "dbICO", b.Ico),
                    new XElement(Ns + "dbEffectiveOVM", b.Type.StartsWith("OVM"))))));
        }

        /// <summary>
        /// The operation's answer ({operation}Response) with its content and status.
        /// </summary>
        private static IResult Reply(XElement operation, string prefix, string code, string message, params object[] content)
        {
            return StandInSoap.Reply(new XElement(Ns + (operation.Name.LocalName + "Response"), content,
                new XElement(Ns + prefix + "Status", new XElement(Ns + prefix + "StatusCode", code), new XElement(Ns + prefix + "StatusMessage", message))));
        }
    }
}
