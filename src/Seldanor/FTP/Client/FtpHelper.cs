using System;
using System.IO;
using System.Linq;
using System.Net;

namespace Seldanor.FTP.Client
{
    /// <summary>
    /// FTP access to one folder of a player. The server is "ip:port", optionally followed by a
    /// folder, e.g. "127.0.0.2:2121/Music". An empty user logs in anonymously.
    /// </summary>
    public class FtpHelper
    {
        string ftpServerIP;
        string ftpUserID;
        string ftpPassword;
        string ftpURI;

        public delegate void UPSize(long size, long ContentLength);

        /// <summary>
        /// 上传进度: bytes sent so far and the file's length.
        /// </summary>
        public event UPSize UPSizeEvent;

        public FtpHelper(string FtpServerIP, string FtpRemotePath, string FtpUserID, string FtpPassword)
        {
            ftpServerIP = FtpServerIP;
            ftpUserID = FtpUserID;
            ftpPassword = FtpPassword;
            ftpURI = "ftp://" + ftpServerIP + "/" + (string.IsNullOrEmpty(FtpRemotePath) ? "" : FtpRemotePath + "/");
        }

        FtpWebRequest Open(string uri, string method)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            // With no credentials set, FtpWebRequest logs in anonymously.
            if (!string.IsNullOrEmpty(ftpUserID))
            {
                req.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            }
            req.Method = method;
            req.UseBinary = true;
            // Each request uses its own control connection, which is closed once the request ends.
            req.KeepAlive = false;
            return req;
        }

        void Run(string uri, string method)
        {
            // The response is disposed unread. An FTP error reply surfaces here as a WebException.
            using (Open(uri, method).GetResponse()) { }
        }

        /// <summary>
        /// 上传文件到当前目录，文件名不变
        /// </summary>
        public void UploadFile(string filename)
        {
            FileInfo fileInf = new FileInfo(filename);
            FtpWebRequest req = Open(ftpURI + fileInf.Name, WebRequestMethods.Ftp.UploadFile);
            req.ContentLength = fileInf.Length;
            byte[] buff = new byte[4096];
            long sent = 0;
            using (FileStream fs = fileInf.OpenRead())
            using (Stream strm = req.GetRequestStream())
            {
                int len;
                while ((len = fs.Read(buff, 0, buff.Length)) > 0)
                {
                    strm.Write(buff, 0, len);
                    sent += len;
                    // Raised once per chunk of up to 4096 bytes. A 10000-byte file reports 4096,
                    // 8192 and 10000. An empty file reports nothing.
                    UPSizeEvent?.Invoke(sent, fileInf.Length);
                }
            }
            // The server's reply is read only after the request stream is closed. A refused upload
            // throws here, not while writing.
            using (req.GetResponse()) { }
        }

        /// <summary>
        /// 下载文件，保存在 filePath 下，文件名不变
        /// </summary>
        public void DownloadFile(string fileName, string filePath)
        {
            // Only the last path part is kept, so "Movies/inner.mp4" saves as filePath/inner.mp4.
            // An existing file of that name is overwritten.
            string saveName = Path.Combine(filePath, Path.GetFileName(fileName));
            using (WebResponse response = Open(ftpURI + fileName, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream ftpStream = response.GetResponseStream())
            using (FileStream outputStream = new FileStream(saveName, FileMode.Create))
            {
                ftpStream.CopyTo(outputStream);
            }
        }

        /// <summary>
        /// 删除文件 (isDirectory false) 或空目录 (isDirectory true)
        /// </summary>
        public void RemoveDirectory(string name, bool isDirectory)
        {
            Run(ftpURI + name, isDirectory ? WebRequestMethods.Ftp.RemoveDirectory : WebRequestMethods.Ftp.DeleteFile);
        }

        /// <summary>
        /// 当前目录下的名称; mask is appended to the listed path
        /// </summary>
        public string[] GetFileList(string mask)
        {
            using (WebResponse response = Open(ftpURI + mask, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                // Accepts CRLF and LF line ends. An empty listing gives an empty array.
                return reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public bool DirectoryExist(string RemoteDirectoryName)
        {
            // An exact, case-sensitive match against the names listed in the current folder.
            return GetFileList("").Contains(RemoteDirectoryName);
        }

        public void MakeDir(string dirName)
        {
            Run(ftpURI + dirName, WebRequestMethods.Ftp.MakeDirectory);
        }

        /// <summary>
        /// 切换目录: from the server's root when IsRoot, else below the current folder
        /// </summary>
        public void GotoDirectory(string DirectoryName, bool IsRoot)
        {
            ftpURI = (IsRoot ? "ftp://" + ftpServerIP + "/" : ftpURI) + DirectoryName + "/";
        }
    }
}
