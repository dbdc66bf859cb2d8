/*
 * Appends a timestamped exception to a text file, rewriting the whole file each time and keeping
 * only its last size characters, so the kept text can begin partway through an older entry.
 */
using System;
using System.IO;

namespace NewEngine
{
    /// <summary>
    /// Appends exceptions to a text file and keeps the file within a size, dropping its oldest
    /// text first.
    /// </summary>
    public class clsLog
    {
        /// <summary>
        /// Static, so every instance, whatever its path, writes one at a time.
        /// </summary>
        private static readonly object WriteLock = new object();
        private string path;
        private int size;

        public clsLog(string path, int size)
        {
            this.path = path;
            this.size = size;
        }

        public void Write(Exception ex)
        {
            // I/O and access failures are swallowed, so logging does not raise them; any other
            // exception still propagates.
            try
            {
                lock (WriteLock)
                {
                    string text = File.Exists(path) ? File.ReadAllText(path) : "";
                    text += DateTime.Now + " " + ex + Environment.NewLine;
                    if (text.Length > size)
                        text = text.Substring(text.Length - size);
                    File.WriteAllText(path, text);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
