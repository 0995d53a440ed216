using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// A data message kept by the stand-in: the envelope and files as sent, its status, times and
    /// events (dmMessageStatus 4 = delivered into the recipient's box, 6 = accepted by login).
    /// </summary>
    internal sealed class IsdsMessage
    {
        public IsdsMessage(string id, IsdsUser author, IsdsBox recipient, XElement envelope, List<XElement> files)
        {
            Id = id;
            Author = author;
            Recipient = recipient;
            Envelope = envelope;
            Files = files;
            var now = DateTimeOffset.Now;
            Events.Add((now, "EV0: Zpráva byla podána."));
            Status = 4;
            DeliveryTime = now;
            Events.Add((now, "EV5: Zpráva byla dodána do datové schránky příjemce."));
        }

        public string Id { get; }

        public IsdsUser Author { get; }

        public IsdsBox Recipient { get; }

        public XElement Envelope { get; }

        public List<XElement> Files { get; }

        public int Status { get; private set; }

        public DateTimeOffset? DeliveryTime { get; }

        public DateTimeOffset? AcceptanceTime { get; private set; }

        public List<(DateTimeOffset Time, string Description)> Events { get; } = [];

        /// <summary>
        /// A user of the recipient's box logged in: the message is accepted (doručena přihlášením).
        /// </summary>
        public void Accept()
        {
            if (AcceptanceTime != null)
            {
                return;
            }
            AcceptanceTime = DateTimeOffset.Now;
            Status = 6;
            Events.Add((AcceptanceTime.Value, "EV2: Zpráva byla doručena přihlášením oprávněné osoby."));
        }
    }
}
