namespace NetCore
{
    /// <summary>
    /// 临时文件: a file kept on the device (LocalFileName) and, once uploaded, on the server
    /// (ServerDirPath and ServerFileName).
    /// </summary>
    public class TempFileInfo
    {
        /// <summary>
        /// 本地文件
        /// </summary>
        public string LocalFileName { get; set; }

        /// <summary>
        /// 服务器上的目录, starting with "/"
        /// </summary>
        public string ServerDirPath { get; set; }

        /// <summary>
        /// 服务器上的文件名
        /// </summary>
        public string ServerFileName { get; set; }

        /// <summary>
        /// The file's path on the server, the directory and the name joined by "/"; "" while the
        /// file has no server name.
        /// </summary>
        public string RemoteFilePath => string.IsNullOrEmpty(ServerFileName) ? "" : $"{ServerDirPath?.TrimEnd('/')}/{ServerFileName}";
    }
}
