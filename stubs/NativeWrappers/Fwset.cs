// Stand-in for the native "set" parser (NAC.NATIVEWRAPPER.FwsetWrapper and the NAC.MANAGEDWRAPPER
// interfaces it implements). It reads and writes the set text that Exporter and Importer describe:
//   (
//   	:key (value)
//   	:key (
//   		: (
//   			:child ("a value with spaces")
//   		)
//   	)
//   )
// Children keep their order and keys may repeat; an empty key is an anonymous list item.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NAC.MANAGEDWRAPPER;

namespace NAC.MANAGEDWRAPPER
{
    public interface IFwsetWrapper
    {
        IFwsetWrapper Get(string key);
        IFwsetWrapperIterator GetIter();
        string Name { get; }
        string GetName(Encoding encoding);
        int AttrCount { get; }
        void Append(string key, IFwsetWrapper child);
        void Set(string key, IFwsetWrapper child);
        string ToString(Encoding encoding);
    }

    public interface IFwsetWrapperIterator
    {
        IFwsetWrapper Next();
        string Name { get; }
    }

    public interface IFwsetWrapperCreator
    {
        IFwsetWrapper CreateFwset();
        IFwsetWrapper CreateFwset(string sName);
        IFwsetWrapper LoadFromStr(string sFwsetStr);
        IFwsetWrapper LoadFromFile(string sFullPath);
    }
}

namespace NAC.NATIVEWRAPPER
{
    public class FwsetWrapper : IFwsetWrapperCreator
    {
        public IFwsetWrapper CreateFwset() { return new Fwset(""); }

        /// <summary>"" gives an empty container, any other text a leaf holding it.</summary>
        public IFwsetWrapper CreateFwset(string sName) { return new Fwset(sName ?? ""); }

        /// <summary>Parses set text; null when the text is not a set.</summary>
        public IFwsetWrapper LoadFromStr(string sFwsetStr) { return Fwset.Parse(sFwsetStr); }

        public IFwsetWrapper LoadFromFile(string sFullPath)
        {
            return File.Exists(sFullPath) ? Fwset.Parse(File.ReadAllText(sFullPath)) : null;
        }
    }

    /// <summary>One node of a set: a value (leaf) or an ordered list of keyed children.</summary>
    public class Fwset : IFwsetWrapper
    {
        private readonly List<KeyValuePair<string, Fwset>> m_Children = new List<KeyValuePair<string, Fwset>>();

        public Fwset(string value) { Name = value; }

        public string Name { get; }
        public string GetName(Encoding encoding) { return Name; }
        public int AttrCount { get { return m_Children.Count; } }
        public IEnumerable<KeyValuePair<string, Fwset>> Children { get { return m_Children; } }

        public IFwsetWrapper Get(string key)
        {
            return m_Children.FirstOrDefault(c => c.Key == key).Value;
        }

        public IFwsetWrapperIterator GetIter() { return new Iterator(m_Children.ToList()); }

        public void Append(string key, IFwsetWrapper child)
        {
            m_Children.Add(new KeyValuePair<string, Fwset>(key ?? "", (Fwset)child));
        }

        public void Set(string key, IFwsetWrapper child)
        {
            int i = m_Children.FindIndex(c => c.Key == key);
            if (i < 0)
                Append(key, child);
            else
                m_Children[i] = new KeyValuePair<string, Fwset>(key, (Fwset)child);
        }

        /// <summary>Removes every child with this key.</summary>
        public void Remove(string key) { m_Children.RemoveAll(c => c.Key == key); }

        public string ToString(Encoding encoding)
        {
            var sb = new StringBuilder();
            if (m_Children.Count == 0)
                return "(" + Quote(Name) + ")\n";
            sb.Append("(\n");
            Write(sb, 1);
            sb.Append(")\n");
            return sb.ToString();
        }

        public override string ToString() { return ToString(Encoding.UTF8); }

        private void Write(StringBuilder sb, int depth)
        {
            string tabs = new string('\t', depth);
            foreach (var child in m_Children)
            {
                sb.Append(tabs).Append(':').Append(child.Key).Append(" (");
                if (child.Value.m_Children.Count == 0)
                {
                    sb.Append(Quote(child.Value.Name)).Append(")\n");
                }
                else
                {
                    sb.Append('\n');
                    child.Value.Write(sb, depth + 1);
                    sb.Append(tabs).Append(")\n");
                }
            }
        }

        private static string Quote(string value)
        {
            bool plain = value.All(c => !char.IsWhiteSpace(c) && "():;\"'#".IndexOf(c) < 0);
            return plain ? value : "\"" + value.Replace("\n", " ") + "\"";
        }

        private static string Unquote(string value)
        {
            return value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"'
                ? value.Substring(1, value.Length - 2) : value;
        }

        public static Fwset Parse(string text)
        {
            if (text == null)
                return null;
            var lines = text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            if (lines.Count == 0 || lines[0][0] != '(')
                return null;
            if (lines[0] != "(")
                return lines.Count == 1 && lines[0].EndsWith(")") ? new Fwset(Unquote(lines[0].Substring(1, lines[0].Length - 2))) : null;

            var stack = new Stack<Fwset>();
            Fwset root = new Fwset("");
            stack.Push(root);
            for (int i = 1; i < lines.Count; i++)
            {
                string line = lines[i];
                if (stack.Count == 0)
                    return null;
                if (line == ")")
                {
                    stack.Pop();
                    continue;
                }
                int open = line.IndexOf('(');
                if (line[0] != ':' || open < 0)
                    return null;
                string key = line.Substring(1, open - 1).Trim();
                string rest = line.Substring(open + 1);
                if (rest.Length == 0)
                {
                    var container = new Fwset("");
                    stack.Peek().Append(key, container);
                    stack.Push(container);
                }
                else if (rest.EndsWith(")"))
                {
                    stack.Peek().Append(key, new Fwset(Unquote(rest.Substring(0, rest.Length - 1))));
                }
                else
                {
                    return null;
                }
            }
            return stack.Count == 0 ? root : null;
        }

        private class Iterator : IFwsetWrapperIterator
        {
            private readonly List<KeyValuePair<string, Fwset>> m_Items;
            private int m_iNext;

            public Iterator(List<KeyValuePair<string, Fwset>> items) { m_Items = items; }

            public string Name { get; private set; }

            public IFwsetWrapper Next()
            {
                if (m_iNext >= m_Items.Count)
                    return null;
                var item = m_Items[m_iNext++];
                Name = item.Key;
                return item.Value;
            }
        }
    }
}
