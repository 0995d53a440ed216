using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Represents attachment for create message service request.
    /// </summary>
    [Guid("99E3CC56-1D57-463A-9715-997E820661E3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsCreateMessageAttachment")]
    public sealed class DuelIsdsCreateMessageAttachment : IDuelIsdsCreateMessageAttachment
    {
        /// <summary>
        ///  Gets or sets the name of the file to be attached.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the globally-unique identifier of the attachment (f.ex. 00514e17d15f98864dc52fce2fdb468675147cb673f747e0970e61d167b8330053449b46-1).
        /// </summary>
        /// <value>The strin which identifies attachment.</value>
        public string FileGuid { get; set; }

        /// <summary>
        /// Gets or sets the attachment description.
        /// </summary>
        /// <value>The string wich describes attachment.</value>
        public string FileDescription { get; set; }

        /// <summary>
        /// Gets or sets the mime type of the attachment (f.ex. 'css', 'pdf', 'm3').
        /// </summary>
        /// <value>The mime type of the attachment.</value>
        public string MimeType { get; set; }
    }
}
