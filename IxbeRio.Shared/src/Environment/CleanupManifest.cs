/*
 * Keeps a list of file paths without duplicates and stores it as XML under manifest/files/file at
 * the path EnvironmentInfo gives. GetManifest creates one shared instance and loads it from disk
 * on the first call only. Callers then register or remove paths and call Save to write the whole
 * list back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using IxbeRio.Shared.Extensions;

namespace IxbeRio.Shared.Environment
{
    public class CleanupManifest
    {
        readonly List<string> _files = new List<string>();

        private static CleanupManifest _currentManifest;

        /// <summary>
        /// Returns the backing list itself, so adding through it skips the duplicate check in
        /// RegisterFile.
        /// </summary>
        public IList<string> Files
        {
            get { return this._files; }
        }

        public static CleanupManifest GetManifest()
        {
            if (_currentManifest == null)
            {
                _currentManifest = new CleanupManifest();
                _currentManifest.Load(EnvironmentInfo.GetCleanupManifestPath());
            }

            return _currentManifest;
        }

        /// <summary>
        /// Uses the list's default string equality, so paths that differ only in letter case are
        /// both kept.
        /// </summary>
        public void RegisterFile(string filePath)
        {
            if (!this.Files.Contains(filePath))
            {
                this._files.Add(filePath);
            }
        }

        public void RemoveFile(string filePath)
        {
            if (this.Files.Contains(filePath))
            {
                this._files.Remove(filePath);
            }
        }

        /// <summary>
        /// A missing file, or one that is not valid XML, leaves the list untouched. Otherwise the
        /// list is cleared and refilled through RegisterFile, which drops repeated entries.
        /// </summary>
        private void Load(string filePath)
        {
            if (File.Exists(filePath))
            {
                using (FileStream manifestFile = File.Open(filePath, FileMode.Open, FileAccess.Read))
                {
                    XDocument manifest;
                    try
                    {
                        manifest = XDocument.Load(manifestFile);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    
                    var files = manifest.XPathSelectElements("/manifest/files/file");
                    this._files.Clear();
                    foreach (XElement file in files)
                    {
                        this.RegisterFile(file.Value);
                    }
                }
            }
        }

        public void Save()
        {
            this.Save(EnvironmentInfo.GetCleanupManifestPath());
        }

        #region Private methods
        /// <summary>
        /// Rebuilds the document from the current list, creates the folder if needed and replaces
        /// any existing file before writing, then calls GrantAllAccess on the path.
        /// </summary>
        private void Save(string filePath)
        {
            XDocument manifest = new XDocument()
            {
                Declaration = new XDeclaration("1.0", "utf-8", "yes")
            };

            XElement manifestElement = new XElement("manifest");
            manifest.Add(manifestElement);

            XElement filesElement = new XElement("files");
            manifestElement.Add(filesElement);

            foreach (string file in this.Files)
            {
                filesElement.Add(new XElement("file", file));
            }

            Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            manifest.Save(filePath);
            filePath.GrantAllAccess();
        }
        #endregion
    }
}
