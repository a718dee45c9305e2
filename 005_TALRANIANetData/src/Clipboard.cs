/*
 * Keeps one string per EnumClipboardName in an in-memory list searched linearly. Set overwrites
 * the entry for an existing name or appends a new one, Get returns an empty string for an unset
 * name, and Clear removes all entries.
 */
using TALRANIA.Net.Common;
using System.Collections.Generic;

namespace TALRANIA.Net.Data
{
    public class Clipboard
    {
        struct namevalue
        {
            public EnumClipboardName Name;
            public string Value;
            public namevalue(EnumClipboardName NameA, string ValueA)
            {
                Name = NameA;
                Value = ValueA;
            }
        }
        List<namevalue> _list = new List<namevalue>();
        public string Get(EnumClipboardName name)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (name == _list[i].Name)
                {
                    return _list[i].Value;
                }
            }
            return "";
        }
        public void Set(EnumClipboardName name, string value)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (name == _list[i].Name)
                {
                    // The list indexer returns a copy of the struct, so the element is replaced
                    // whole instead of assigning only its Value.
                    _list[i] = new namevalue(name, value);
                    return;
                }
            }
            _list.Add(new namevalue(name, value));
        }
        public void Clear()
        {
            _list.Clear();
        }
    }
}
