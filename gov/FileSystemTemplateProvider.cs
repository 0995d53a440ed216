using System;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace WelreNex.Gov
{
    /// <summary>
    /// Reads the envelope templates that ship as files with the library (folder
    /// <c>Cssz/Templates</c> beside the assembly, copied to the output folder by the project),
    /// in UTF-8 or in the Windows-1250 variant (<c>{name}-win1250.xml</c>).
    /// </summary>
    public class FileSystemTemplateProvider
    {
        private readonly bool m_isWin1250;

        /// <summary>
        /// Vytvoří poskytovatele šablon.
        /// </summary>
        /// <param name="isWin1250">true pro šablony v kódování Windows-1250, false pro UTF-8</param>
        public FileSystemTemplateProvider(bool isWin1250)
        {
            m_isWin1250 = isWin1250;
        }

        /// <summary>
        /// Složka se šablonami.
        /// </summary>
        public static string Folder =>
            Path.Combine(Path.GetDirectoryName(typeof(FileSystemTemplateProvider).Assembly.Location) ?? AppContext.BaseDirectory, "Cssz", "Templates");

        /// <summary>
        /// Kódování šablon i dokumentů, které se do nich vkládají.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                if (!m_isWin1250)
                {
                    return new UTF8Encoding(false);
                }

                CodePages.EnsureRegistered();
                return Encoding.GetEncoding(1250);
            }
        }

        /// <summary>
        /// Načte šablonu daného jména.
        /// </summary>
        /// <param name="name">Jméno šablony bez přípony (např. Submit)</param>
        /// <returns>Šablona jako dokument XML</returns>
        public XDocument Load(string name)
        {
            CodePages.EnsureRegistered();
            var fileName = name + (m_isWin1250 ? "-win1250" : string.Empty) + ".xml";
            return XDocument.Load(Path.Combine(Folder, fileName), LoadOptions.None);
        }
    }
}
