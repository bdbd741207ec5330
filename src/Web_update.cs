/*
 * Checks a remote version file and, if it names a newer version than the running product and the
 * user agrees, downloads a replacement executable to the temp folder, starts it and exits. Main
 * reads the version text into a fixed buffer, writes it to version.txt in the temp directory, then
 * reads it back as a string before deciding. The static Downuri holds the download address and is
 * set by Main. If an ipconfig.exe from an earlier run is still in the temp folder, that call only
 * deletes it and skips the version check.
 */
using IPConfig.My;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace IPConfig
{
    internal class Web_update
    {
        // Fields
        public static string Downuri;

        // Constructors
        public Web_update()
        {
        }

        // Static methods
        public static void Main()
        {
            int length;
            FileStream stream;
            byte[] buffer;
            StreamReader reader;
            Stream responseStream;
            string versionText;
            string requestUriString = "http://updates.example/wp-content/uploads/ipconfig/version.html";
            Web_update.Downuri = "http://updates.example/wp-content/uploads/ipconfig/ipconfig.exe";
            // Create a web request for the URL.     
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(requestUriString);
            // Execute the request.     
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // Get the stream associated with the response.     
            responseStream = response.GetResponseStream();
            // Read the bytes incrementally in to a byte array
            buffer = new byte[100001];
            // count is the space left in the buffer, so the loop stops at end of stream or once
            // 100001 bytes are filled, and only the first 100001 bytes are kept.
            int count = buffer.Length;
            length = 0;
            while (count > 0)
            {
                // Read may return fewer bytes than asked for, so each chunk is placed at offset
                // length, after the bytes already read.
                int bytesRead = responseStream.Read(buffer, length, count);
                if (bytesRead == 0)
                {
                    break;
                }
                else
                {
                    length += bytesRead;
                    count -= bytesRead;
                }
            }

            // Write the bytes to a file     
            stream = new FileStream(MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\version.txt", FileMode.Create, FileAccess.Write);
            // Only the length bytes actually received are written, not the unused rest of the
            // buffer.
            stream.Write(buffer, 0, length);
            // close the stream     
            responseStream.Close();
            stream.Close();
            // Open the stream using a StreamReader for easy access.     
            reader = new StreamReader(MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\version.txt");
            // Read the content.     
            versionText = reader.ReadToEnd();
            reader.Close();
            if (File.Exists(MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\ipconfig.exe"))
            {
                File.Delete(MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\ipconfig.exe");
            }
            else if (Version.TryParse(versionText, out Version version) && version > new Version(Application.ProductVersion) && MessageBox.Show("Are you sure you want to update?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                WebClient client = new WebClient();
                // The file goes to the same temp path that the File.Exists check looks for, so the
                // next call deletes it.
                client.DownloadFile(Web_update.Downuri, MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\ipconfig.exe");
                // The downloaded copy is started before Application.Exit so it runs after this
                // instance closes.
                Process.Start(MyProject.Computer.FileSystem.SpecialDirectories.Temp + @"\ipconfig.exe");
                Application.Exit();
            }
        }
    }
}
