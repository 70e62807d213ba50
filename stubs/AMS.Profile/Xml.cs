// Stand-in for the AMS.Profile library (XML profile files): a small working replacement, written from the callers.
// A profile file looks like <profile><section name="S"><entry name="E">value</entry></section></profile>;
// every SetValue/RemoveSection writes the file at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    /// <summary>
    /// Reads and writes entries grouped in named sections.
    /// </summary>
    public interface IProfile
    {
        string Name { get; }
        object GetValue(string section, string entry);
        string GetValue(string section, string entry, string defaultValue);
        int GetValue(string section, string entry, int defaultValue);
        double GetValue(string section, string entry, double defaultValue);
        bool GetValue(string section, string entry, bool defaultValue);
        void SetValue(string section, string entry, object value);
        void RemoveEntry(string section, string entry);
        void RemoveSection(string section);
        string[] GetSectionNames();
        string[] GetEntryNames(string section);
        bool HasSection(string section);
        bool HasEntry(string section, string entry);
    }

    /// <summary>
    /// The typed reads built on the one untyped read of a profile kind.
    /// </summary>
    public abstract class Profile : IProfile
    {
        protected Profile(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }

        public abstract object GetValue(string section, string entry);
        public abstract void SetValue(string section, string entry, object value);
        public abstract void RemoveEntry(string section, string entry);
        public abstract void RemoveSection(string section);
        public abstract string[] GetSectionNames();
        public abstract string[] GetEntryNames(string section);

        public virtual string GetValue(string section, string entry, string defaultValue)
        {
            object value = GetValue(section, entry);
            return value == null ? defaultValue : value.ToString();
        }

        public virtual int GetValue(string section, string entry, int defaultValue)
        {
            object value = GetValue(section, entry);
            int result;
            return value != null && int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public virtual double GetValue(string section, string entry, double defaultValue)
        {
            object value = GetValue(section, entry);
            double result;
            return value != null && double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public virtual bool GetValue(string section, string entry, bool defaultValue)
        {
            object value = GetValue(section, entry);
            if (value == null)
                return defaultValue;
            string text = value.ToString().Trim();
            bool result;
            if (bool.TryParse(text, out result))
                return result;
            int number;
            if (int.TryParse(text, out number))
                return number != 0;
            return defaultValue;
        }

        public bool HasSection(string section)
        {
            return Array.IndexOf(GetSectionNames() ?? new string[0], section) >= 0;
        }

        public bool HasEntry(string section, string entry)
        {
            return Array.IndexOf(GetEntryNames(section) ?? new string[0], entry) >= 0;
        }

        /// <summary>
        /// Writes a value into a scratch section, reads it back and removes the section again;
        /// throws when the profile can't be written or read back.
        /// </summary>
        public void Test(bool lenient)
        {
            string section = "Profile Test " + Guid.NewGuid().ToString("N");
            string value = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
            try
            {
                SetValue(section, "Test", value);
                if (GetValue(section, "Test", "") != value)
                    throw new InvalidOperationException("The profile " + Name + " did not read back the value written.");
            }
            finally
            {
                try
                {
                    RemoveSection(section);
                }
                catch
                {
                    if (!lenient)
                        throw;
                }
            }
        }
    }

    /// <summary>
    /// A profile kept in an XML file.
    /// </summary>
    public class Xml : Profile
    {
        public string RootName = "profile";

        /// <summary>
        /// '\' separates folders in the name, as on Windows (MONO_IOMAP maps it when a file is opened, but File.Exists
        /// of a relative name does not, so such a profile was written at one path and looked for at another).
        /// </summary>
        public Xml(string fileName) : base(fileName.Replace('\\', Path.DirectorySeparatorChar))
        {
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if (File.Exists(this.Name) && new FileInfo(this.Name).Length > 0)
                doc.Load(this.Name);
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement(RootName));
            }
            return doc;
        }

        private void Save(XmlDocument doc)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(this.Name));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            doc.Save(this.Name);
        }

        private static XmlElement FindChild(XmlNode parent, string elementName, string name)
        {
            if (parent == null)
                return null;
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == elementName && element.GetAttribute("name") == name)
                    return element;
            }
            return null;
        }

        /// <summary>
        /// A null section or entry matches no element here and gives null; AMS.Profile throws
        /// ArgumentNullException for such arguments.
        /// </summary>
        public override object GetValue(string section, string entry)
        {
            XmlDocument doc = Load();
            XmlElement entryNode = FindChild(FindChild(doc.DocumentElement, "section", section), "entry", entry);
            return entryNode == null ? null : entryNode.InnerText;
        }

        /// <summary>
        /// This stub raises no Changing or Changed event and has no read-only check before writing,
        /// both of which AMS.Profile has.
        /// </summary>
        public override void SetValue(string section, string entry, object value)
        {
            if (value == null)
            {
                RemoveEntry(section, entry);
                return;
            }
            XmlDocument doc = Load();
            XmlElement sectionNode = FindChild(doc.DocumentElement, "section", section);
            if (sectionNode == null)
            {
                sectionNode = doc.CreateElement("section");
                sectionNode.SetAttribute("name", section);
                doc.DocumentElement.AppendChild(sectionNode);
            }
            XmlElement entryNode = FindChild(sectionNode, "entry", entry);
            if (entryNode == null)
            {
                entryNode = doc.CreateElement("entry");
                entryNode.SetAttribute("name", entry);
                sectionNode.AppendChild(entryNode);
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            // An empty value is written as <entry name="E" />, so no line break of the indenting becomes its text.
            if (text.Length == 0)
                entryNode.IsEmpty = true;
            else
                entryNode.InnerText = text;
            Save(doc);
        }

        public override void RemoveEntry(string section, string entry)
        {
            XmlDocument doc = Load();
            XmlElement entryNode = FindChild(FindChild(doc.DocumentElement, "section", section), "entry", entry);
            if (entryNode != null)
            {
                entryNode.ParentNode.RemoveChild(entryNode);
                Save(doc);
            }
        }

        public override void RemoveSection(string section)
        {
            XmlDocument doc = Load();
            XmlElement sectionNode = FindChild(doc.DocumentElement, "section", section);
            if (sectionNode != null)
            {
                doc.DocumentElement.RemoveChild(sectionNode);
                Save(doc);
            }
        }

        public override string[] GetSectionNames()
        {
            if (!File.Exists(this.Name))
                return null;
            List<string> names = new List<string>();
            foreach (XmlNode node in Load().DocumentElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == "section")
                    names.Add(element.GetAttribute("name"));
            }
            return names.ToArray();
        }

        public override string[] GetEntryNames(string section)
        {
            XmlElement sectionNode = FindChild(Load().DocumentElement, "section", section);
            if (sectionNode == null)
                return null;
            List<string> names = new List<string>();
            foreach (XmlNode node in sectionNode.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == "entry")
                    names.Add(element.GetAttribute("name"));
            }
            return names.ToArray();
        }
    }
}
