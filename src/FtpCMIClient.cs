/*
 * Wraps FtpWebRequest to upload, download, list folders, create folder chains and read
 * modification times on one server. Every public method goes through Request, which builds the URL
 * and attaches the stored credential. Apart from host and credential the methods share no state,
 * so they can be called in any order. Listing and folder creation treat the server's "file
 * unavailable" reply as a normal outcome, and other failures surface as WebException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace GARVOVAN.FtpCMI
{
    /// <summary>
    /// A small FTP client (FtpWebRequest, binary, passive) for the coding-matrix and library
    /// exchange. Building it connects to nothing; each call opens its own request to host (which
    /// may carry a ":port").
    /// </summary>
    public class FtpCMIClient
    {
        private readonly string host;
        private readonly NetworkCredential credential;

        public FtpCMIClient(string host, string user, string password)
        {
            this.host = host;
            credential = new NetworkCredential(user, password);
        }

        private FtpWebRequest Request(string remotePath, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + host + "/" + remotePath.Replace('\\', '/').TrimStart('/'));
            request.Method = method;
            request.Credentials = credential;
            request.UseBinary = true;
            request.UsePassive = true;
            // The control connection is closed after each response, so no connection outlives a
            // call.
            request.KeepAlive = false;
            return request;
        }

        public void Upload(string localFile, string remotePath)
        {
            FtpWebRequest request = Request(remotePath, WebRequestMethods.Ftp.UploadFile);
            // The whole local file is read into memory, and its length is sent as ContentLength.
            byte[] data = File.ReadAllBytes(localFile);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // Fetching the response completes the transfer and raises any server error for the
            // upload.
            request.GetResponse().Close();
        }

        public void Download(string remotePath, string localFile)
        {
            // The response is obtained before File.Create runs, so a failed request leaves no
            // local file; an existing local file is overwritten.
            using (WebResponse response = Request(remotePath, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(localFile))
            {
                stream.CopyTo(file);
            }
        }

        /// <summary>The names in the remote folder (empty when it does not exist).</summary>
        public string[] ListDirectory(string remoteDir)
        {
            List<string> names = new List<string>();
            // Only a 550 reply is swallowed, which yields an empty array for a missing folder;
            // other errors propagate.
            try
            {
                // A trailing slash is forced, so "CMI" and "CMI/" both list the folder's contents.
                using (WebResponse response = Request(remoteDir.TrimEnd('/') + "/", WebRequestMethods.Ftp.ListDirectory).GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Trim().Length > 0)
                        {
                            // Path.GetFileName strips any folder prefix the server puts on a line,
                            // so "CMI/a.xml" gives "a.xml".
                            names.Add(Path.GetFileName(line.Trim()));
                        }
                    }
                }
            }
            catch (WebException ex) when (ex.Response is FtpWebResponse && ((FtpWebResponse)ex.Response).StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
            }
            return names.ToArray();
        }

        /// <summary>Makes the remote folder and its parents; folders that exist are kept.</summary>
        public void MakeDirectory(string remoteDir)
        {
            string path = "";
            foreach (string part in remoteDir.Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The path grows one level per part, so "a\b" issues MKD for "/a" and then "/a/b";
                // an existing level answers 550, which the catch ignores.
                path = path + "/" + part;
                try
                {
                    Request(path, WebRequestMethods.Ftp.MakeDirectory).GetResponse().Close();
                }
                catch (WebException ex) when (ex.Response is FtpWebResponse && ((FtpWebResponse)ex.Response).StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                }
            }
        }

        /// <summary>The remote file's modification time.</summary>
        public DateTime GetDateTimestamp(string remotePath)
        {
            using (FtpWebResponse response = (FtpWebResponse)Request(remotePath, WebRequestMethods.Ftp.GetDateTimestamp).GetResponse())
            {
                // The time comes from the server's reply to the timestamp command.
                return response.LastModified;
            }
        }
    }
}
