// Stand-in for the BRADATOR server (see README): the in-memory store that the stand-in answers from,
// seeded from store.xml (compiled in), and the server's log file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace BRADATOR
{
    public static class Store
    {
        public static readonly object Lock = new object();
        static readonly Dictionary<string, List<Dictionary<string, string>>> s_Tables = Load();

        static Dictionary<string, List<Dictionary<string, string>>> Load()
        {
            var tables = new Dictionary<string, List<Dictionary<string, string>>>();
            using (Stream s = typeof(Store).Assembly.GetManifestResourceStream("store.xml"))
            {
                foreach (XElement e in XDocument.Load(s).Root.Elements())
                {
                    List<Dictionary<string, string>> rows;
                    if (!tables.TryGetValue(e.Name.LocalName, out rows))
                        tables[e.Name.LocalName] = rows = new List<Dictionary<string, string>>();
                    rows.Add(e.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value));
                }
            }
            return tables;
        }

        // The rows of a table (created empty when the seed has none). Callers hold Store.Lock.
        public static List<Dictionary<string, string>> Rows(string Table)
        {
            List<Dictionary<string, string>> rows;
            if (!s_Tables.TryGetValue(Table, out rows))
                s_Tables[Table] = rows = new List<Dictionary<string, string>>();
            return rows;
        }

        public static Dictionary<string, string> Find(string Table, string Field, string Value)
        {
            return Rows(Table).FirstOrDefault(r => r.ContainsKey(Field) && string.Equals(r[Field], Value, StringComparison.OrdinalIgnoreCase));
        }

        public static string Setting(string Name, string Default)
        {
            lock (Lock)
            {
                var row = Find("Setting", "Name", Name);
                return row != null ? row["Value"] : Default;
            }
        }

        public static void SetSetting(string Name, string Value)
        {
            lock (Lock)
            {
                var row = Find("Setting", "Name", Name);
                if (row == null)
                    Rows("Setting").Add(row = new Dictionary<string, string> { { "Name", Name } });
                row["Value"] = Value;
            }
        }

        // A new item of type T with the row's fields set on its properties of the same name.
        public static T ToItem<T>(Dictionary<string, string> Row) where T : new()
        {
            T item = new T();
            foreach (var f in Row)
            {
                PropertyInfo p = typeof(T).GetProperty(f.Key);
                if (p != null && p.CanWrite)
                    p.SetValue(item, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(f.Value), null);
            }
            return item;
        }

        // Writes the named properties of an item into the row.
        public static void FromItem(object Item, Dictionary<string, string> Row, params string[] Fields)
        {
            foreach (string f in Fields)
            {
                object v = Item.GetType().GetProperty(f).GetValue(Item, null);
                Row[f] = v == null ? string.Empty : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string LogFile
        {
            get { return Environment.GetEnvironmentVariable("BRADATOR_LOG") ?? Path.Combine(Path.GetTempPath(), "bradator-standin.log"); }
        }

        public static void Log(string Line)
        {
            lock (Lock)
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + Line + Environment.NewLine);
        }
    }
}
