/*
 * Pairs a file name with a stream holding the file content.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace WebApi.AppliEspaceMembre.Models.Upload
{
    [ExcludeFromCodeCoverage]
    public class MediaInfo
    {
        public string FileName { get; set; }
        public Stream FileStream { get; set; }
    }
}
