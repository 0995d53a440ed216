using System;
using System.IO;
using System.Text;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Turns the text body of a message into one more attachment: a UTF-8 text file written to a
    /// folder of its own under the temporary folder. <see cref="Clear"/> removes what
    /// <see cref="Build"/> wrote.
    /// </summary>
    public sealed class IsdsTextBodyAttachmentBuilder
    {
        /// <summary>
        /// Popis (a název) přílohy s textem zprávy.
        /// </summary>
        public const string TextFileDescription = "Text zprávy.txt";

        private readonly string m_text;
        private string m_folder;

        /// <summary>
        /// Initializes a new instance of the <see cref="IsdsTextBodyAttachmentBuilder"/> class.
        /// </summary>
        /// <param name="text">Text zprávy, nebo null</param>
        public IsdsTextBodyAttachmentBuilder(string text)
        {
            m_text = text;
        }

        /// <summary>
        /// Zapíše text do souboru a vrátí ho jako přílohu; bez textu vrací null.
        /// </summary>
        /// <returns>Příloha s textem zprávy, nebo null</returns>
        public IsdsServiceAttachment Build()
        {
            if (string.IsNullOrEmpty(m_text))
            {
                return null;
            }

            m_folder = Path.Combine(Path.GetTempPath(), "welrenex-isds-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_folder);
            var fileName = Path.Combine(m_folder, TextFileDescription);
            File.WriteAllText(fileName, m_text, Encoding.UTF8);
            return new IsdsServiceAttachment { FileName = fileName, FileDescription = TextFileDescription };
        }

        /// <summary>
        /// Smaže soubor (a složku), které zapsala metoda <see cref="Build"/>.
        /// </summary>
        public void Clear()
        {
            if (m_folder != null && Directory.Exists(m_folder))
            {
                Directory.Delete(m_folder, true);
            }
            m_folder = null;
        }
    }
}
