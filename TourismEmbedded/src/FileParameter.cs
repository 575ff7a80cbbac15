using System.IO;

namespace TourismEmbedded
{
    /// <summary>
    /// A file sent to an upload call: its content, name and media type (sent as multipart form data).
    /// </summary>
    public class FileParameter
    {
        public FileParameter(Stream data)
        {
            Data = data;
        }

        public Stream Data { get; }

        public string FileName { get; set; }

        public string ContentType { get; set; }
    }
}
