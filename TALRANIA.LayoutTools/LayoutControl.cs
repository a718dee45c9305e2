using System.Linq;
using System.Xml.Linq;

namespace TALRANIA.LayoutTools
{
    /// <summary>
    /// A bag of key/value strings under a layout id. Data is the bag as one string (XML), which a
    /// value of another bag can hold, and which the (data, id) constructor reads back.
    /// </summary>
    public class LayoutControl : ILayout
    {
        private readonly XElement root;

        public LayoutControl(string layoutId) : this(null, layoutId)
        {
        }

        public LayoutControl(string data, string layoutId)
        {
            LayoutId = layoutId;
            root = string.IsNullOrEmpty(data) ? new XElement("Layout") : XElement.Parse(data, LoadOptions.PreserveWhitespace);
        }

        public string LayoutId { get; private set; }

        public string Data
        {
            get { return root.ToString(SaveOptions.DisableFormatting); }
        }

        public void SetData(string key, string value)
        {
            XElement item = Find(key);
            if (item == null) root.Add(new XElement("Item", new XAttribute("Key", key), value ?? ""));
            else item.Value = value ?? "";
        }

        /// <summary>The value under the key, or null.</summary>
        public string GetData(string key)
        {
            XElement item = Find(key);
            return item == null ? null : item.Value;
        }

        public void RemoveData(string key)
        {
            XElement item = Find(key);
            if (item != null) item.Remove();
        }

        /// <summary>The keys in the order they were first set.</summary>
        public string[] GetNameList()
        {
            return root.Elements("Item").Select(e => (string)e.Attribute("Key")).ToArray();
        }

        private XElement Find(string key)
        {
            return root.Elements("Item").FirstOrDefault(e => (string)e.Attribute("Key") == key);
        }
    }
}
