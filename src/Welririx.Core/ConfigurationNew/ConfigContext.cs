using System;
using System.IO;
using System.Xml;
using Welririx.Core.ConfigurationNew.Derived.CodeDefAccess;

namespace Welririx.Core.ConfigurationNew
{
    /// <summary>
    /// A configuration read from a file named in the settings.
    /// </summary>
    public abstract class ConfigBase
    {
        protected ConfigBase(string path, XmlDocument document)
        {
            Path = path;
            Document = document;
        }

        protected string Path { get; }

        protected XmlDocument Document { get; }
    }

    /// <summary>
    /// The configurations of the application, by name.
    /// </summary>
    public class ConfigContext
    {
        /// <summary>
        /// The configuration of the name, read now; null for a name the settings do not know.
        /// </summary>
        public ConfigBase GetConfig(string name)
        {
            // The setting read is the name plus "Config", so "CodeDefAccess" reads
            // "CodeDefAccessConfig". A missing setting gives null before any file is touched.
            string file = ServerApplication.Setting(name + "Config");
            if (file == null) return null;
            string path = ServerApplication.SettingsPath(file);
            XmlDocument document = new XmlDocument();
            // The file is read again on every call. XmlDocument.Load throws when the file is
            // missing or not well-formed.
            document.Load(path);
            // Only this name builds a config. Any other name with a setting still reads its file
            // and then gives null.
            if (name == "CodeDefAccess") return new CodeDefAccessConfig(path, document, false);
            return null;
        }
    }
}

namespace Welririx.Core.ConfigurationNew.Derived.CodeDefAccess
{
    /// <summary>
    /// The code-def access config: the code tables that can be reached, by product family and
    /// code name. The configuration read is read-only; changes go through a writable clone.
    /// </summary>
    public class CodeDefAccessConfig : ConfigBase
    {
        private readonly bool _writable;

        internal CodeDefAccessConfig(string path, XmlDocument document, bool writable)
            : base(path, document)
        {
            _writable = writable;
        }

        public bool IsDirty { get; internal set; }

        public CodeDefAccessConfig CreateWritableClone()
        {
            // The document is deep-cloned, so edits never reach the read-only instance. The path
            // is shared, so Save writes the same file.
            return new CodeDefAccessConfig(Path, (XmlDocument)Document.Clone(), true);
        }

        /// <summary>
        /// The element of the code, or null.
        /// </summary>
        public CodeConfigElement GetCodeConfig(string productFamily, string codeName)
        {
            // Only Code elements directly under the root count. Both attributes match ignoring
            // case, and the first match wins.
            foreach (XmlElement element in Document.DocumentElement.SelectNodes("Code"))
            {
                if (string.Equals(element.GetAttribute("productFamily"), productFamily, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(element.GetAttribute("name"), codeName, StringComparison.OrdinalIgnoreCase))
                {
                    return new CodeConfigElement(this, element);
                }
            }
            return null;
        }

        public void AddCode(string productFamily, string codeName)
        {
            CheckWritable();
            XmlElement element = Document.CreateElement("Code");
            element.SetAttribute("productFamily", productFamily);
            element.SetAttribute("name", codeName);
            // There is no duplicate check, so GetCodeConfig never returns a second code with the
            // same family and name.
            Document.DocumentElement.AppendChild(element);
            IsDirty = true;
        }

        /// <summary>
        /// Writes the configuration to its file, the comment heading it.
        /// </summary>
        public void Save(string comment)
        {
            CheckWritable();
            // At most one document-level comment is removed. The break leaves the loop as soon as
            // the list it walks has changed.
            foreach (XmlNode node in Document.ChildNodes)
            {
                if (node is XmlComment)
                {
                    Document.RemoveChild(node);
                    break;
                }
            }
            Document.InsertBefore(Document.CreateComment(" " + comment + " "), Document.DocumentElement);
            Document.Save(Path);
            // Cleared only after Save returns, so a failed write leaves the config dirty.
            IsDirty = false;
        }

        internal void CheckWritable()
        {
            if (!_writable) throw new InvalidOperationException("This configuration is read-only; change a writable clone.");
        }
    }

    /// <summary>
    /// One code of the code-def access config.
    /// </summary>
    public class CodeConfigElement
    {
        private readonly CodeDefAccessConfig _config;
        private readonly XmlElement _element;

        internal CodeConfigElement(CodeDefAccessConfig config, XmlElement element)
        {
            _config = config;
            _element = element;
        }

        public string CodeName
        {
            get { return _element.GetAttribute("name"); }
            set
            {
                _config.CheckWritable();
                // The comparison is case-sensitive, so a change of case alone marks the config
                // dirty, although GetCodeConfig ignores case.
                if (value != CodeName) _config.IsDirty = true;
                _element.SetAttribute("name", value);
            }
        }
    }
}
