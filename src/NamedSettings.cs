using System.Xml;

namespace GARVOVAN
{
    /// <summary>
    /// Text settings kept by name in one XML element, with Dirty raised only when a value
    /// changes (FlashTestStorage, FtpServerStorage).
    /// </summary>
    public abstract class NamedSettings
    {
        private readonly string[] names;
        private readonly string[] values;
        private bool _Dirty;

        protected NamedSettings(string[] names, string[] defaults)
        {
            this.names = names;
            values = defaults;
        }

        public bool Dirty
        {
            get { return _Dirty; }
            set { _Dirty = value; }
        }

        protected string Get(int i)
        {
            return values[i];
        }

        protected void Set(int i, string value)
        {
            if (!Mfunction.Compare(values[i], value))
            {
                values[i] = value;
                Dirty = true;
            }
        }

        /// <summary>Takes the values of root's children; a missing child keeps its value.</summary>
        protected void ReadValues(XmlNode root)
        {
            for (int i = 0; i < names.Length; i++)
            {
                XmlNode node = root.SelectSingleNode("./" + names[i]);
                if (node != null)
                {
                    values[i] = node.InnerText;
                }
            }
            Dirty = false;
        }

        /// <summary>Writes the values as the children of the element rootName to the file.</summary>
        protected void WriteValues(string path, string rootName)
        {
            XmlTextWriter w = new XmlTextWriter(path, null);
            w.WriteStartDocument();
            w.WriteStartElement(rootName);
            for (int i = 0; i < names.Length; i++)
            {
                w.WriteElementString(names[i], values[i] ?? "");
            }
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
            Dirty = false;
        }
    }
}
