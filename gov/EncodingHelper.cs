using System;
using System.Text.RegularExpressions;

namespace WelreNex.Gov
{
    /// <summary>
    /// Rozpoznání kódování dokumentu XML podle jeho deklarace.
    /// </summary>
    public static class EncodingHelper
    {
        private static readonly Regex s_declaration = new Regex(
            @"^\uFEFF?\s*<\?xml\s[^>]*?encoding\s*=\s*[""']\s*(?<encoding>[^""'\s]+)\s*[""']",
            RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);

        /// <summary>
        /// Zjistí, zda deklarace dokumentu XML uvádí kódování Windows-1250.
        /// </summary>
        /// <param name="xml">Text dokumentu XML</param>
        /// <returns>true, když deklarace uvádí windows-1250 (nebo cp1250); jinak false, i pro prázdný text</returns>
        public static bool IsXmlWin1250(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return false;
            }

            var match = s_declaration.Match(xml);
            if (!match.Success)
            {
                return false;
            }

            var encoding = match.Groups["encoding"].Value;
            return string.Equals(encoding, "windows-1250", StringComparison.OrdinalIgnoreCase)
                || string.Equals(encoding, "cp1250", StringComparison.OrdinalIgnoreCase);
        }
    }
}
