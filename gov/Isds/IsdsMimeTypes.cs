/*
 * Gives the MIME type to send as dmMimeType for an ISDS attachment by looking up the file's
 * extension in a fixed table, falling back to application/octet-stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// MIME types (dmMimeType) of the file formats that ISDS takes, by file extension.
    /// </summary>
    internal static class IsdsMimeTypes
    {
        /// <summary>
        /// Keys carry the leading dot because Path.GetExtension returns it. The ordinal ignore-case
        /// comparer makes "REPORT.PDF" and "report.pdf" both give application/pdf. Spelling
        /// variants such as .htm/.html and .jpg/.jpeg map to one type.
        /// </summary>
        private static readonly Dictionary<string, string> s_types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            [".pdf"] = "application/pdf",
            [".xml"] = "application/xml",
            [".fo"] = "application/vnd.software602.filler.form+xml",
            [".zfo"] = "application/vnd.software602.filler.form-xml-zip",
            [".isdoc"] = "text/isdoc",
            [".isdocx"] = "text/isdocx",
            [".html"] = "text/html",
            [".htm"] = "text/html",
            [".txt"] = "text/plain",
            [".csv"] = "text/csv",
            [".rtf"] = "application/rtf",
            [".odt"] = "application/vnd.oasis.opendocument.text",
            [".ods"] = "application/vnd.oasis.opendocument.spreadsheet",
            [".odp"] = "application/vnd.oasis.opendocument.presentation",
            [".doc"] = "application/msword",
            [".docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            [".xls"] = "application/vnd.ms-excel",
            [".xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            [".ppt"] = "application/vnd.ms-powerpoint",
            [".pptx"] = "application/vnd.openxmlformats-officedocument.presentationml.presentation",
            [".jpg"] = "image/jpeg",
            [".jpeg"] = "image/jpeg",
            [".png"] = "image/png",
            [".gif"] = "image/gif",
            [".tif"] = "image/tiff",
            [".tiff"] = "image/tiff",
            [".p7s"] = "application/pkcs7-signature",
            [".p7m"] = "application/pkcs7-mime",
            [".zip"] = "application/zip"
        };

        /// <summary>
        /// Vrátí MIME typ podle přípony souboru; neznámá přípona dává application/octet-stream.
        /// </summary>
        public static string Of(string fileName)
        {
            // Path.GetExtension looks only at the last extension, so "a.tar.zip" gives ".zip". A
            // name without a dot gives an empty string, which is not a key. A null name gives
            // null, which ?? turns into that empty key, so null also falls back to
            // application/octet-stream.
            return s_types.TryGetValue(Path.GetExtension(fileName) ?? "", out var type) ? type : "application/octet-stream";
        }
    }
}
