using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Welririx.Core.AgencyUtils
{
    /// <summary>
    /// The agency config file named in the settings: the agency's component families. Writing it
    /// takes a lock on the file until <see cref="ReleaseFileLock"/>.
    /// </summary>
    public static class AgencyConfig
    {
        private static readonly object s_sync = new object();
        private static FileStream s_lockedFile;

        /// <summary>
        /// Opens the file for writing, locked for other writers; null when it cannot be opened.
        /// </summary>
        public static XmlDocument OpenDocToWrite()
        {
            lock (s_sync)
            {
                try
                {
                    // Drops any lock from an earlier open, so at most one stream is held at a
                    // time.
                    ReleaseFileLock();
                    // FileShare.Read lets others read the file but not write it until
                    // ReleaseFileLock.
                    s_lockedFile = new FileStream(ServerApplication.SettingsPath(ServerApplication.Setting("AgencyConfig")), FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    XmlDocument document = new XmlDocument();
                    document.Load(s_lockedFile);
                    return document;
                }
                catch (Exception)
                {
                    // When the file cannot be opened or parsed, no lock stays held.
                    ReleaseFileLock();
                    return null;
                }
            }
        }

        /// <summary>
        /// Removes the node of the owner's product family; NoDataFound when there is none.
        /// </summary>
        public static Result DeleteCompFamNode(XmlDocument doc, string owner, string productFamily)
        {
            bool removed = false;
            // ToList takes the matches first, so removing nodes does not disturb the loop.
            foreach (XmlElement node in doc.SelectNodes("//ComponentFamily").Cast<XmlElement>().ToList())
            {
                // Names compare case-insensitively, and every matching node is removed, not only
                // the first.
                if (string.Equals(node.GetAttribute("owner"), owner, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(node.GetAttribute("name"), productFamily, StringComparison.OrdinalIgnoreCase))
                {
                    node.ParentNode.RemoveChild(node);
                    removed = true;
                }
            }
            return removed ? Result.Success : Result.NoDataFound;
        }

        public static void SaveDocument(XmlDocument doc)
        {
            lock (s_sync)
            {
                // OpenDocToWrite must have succeeded first, or s_lockedFile is null. Truncating
                // also moves the position back to 0, so a shorter document leaves none of the old
                // bytes behind.
                s_lockedFile.SetLength(0);
                doc.Save(s_lockedFile);
                s_lockedFile.Flush();
            }
        }

        public static void ReleaseFileLock()
        {
            lock (s_sync)
            {
                if (s_lockedFile != null)
                {
                    s_lockedFile.Dispose();
                    s_lockedFile = null;
                }
            }
        }
    }
}
