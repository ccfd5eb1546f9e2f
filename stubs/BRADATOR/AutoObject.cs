// Stand-in for the BRADATOR server's COM objects (see README): the plumbing shared by every stand-in class.
// AutoObject carries the IBaseAutoObject/IAPIError state and the object handles (APIObject/NativeObject) that
// CopyFrom takes; InfoObject is the item collection behind every request and response.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BRADATOR
{
    public class AutoObject : IBaseAutoObject, IAPIError
    {
        static readonly Dictionary<uint, WeakReference> s_Objects = new Dictionary<uint, WeakReference>();
        static uint s_NextHandle;
        readonly uint m_Handle;

        public AutoObject()
        {
            lock (s_Objects)
            {
                m_Handle = ++s_NextHandle;
                s_Objects[m_Handle] = new WeakReference(this);
            }
            ErrorCode = -1;
            ErrorString = string.Empty;
        }

        public static object FromHandle(uint Handle)
        {
            WeakReference obj;
            lock (s_Objects)
                return s_Objects.TryGetValue(Handle, out obj) ? obj.Target : null;
        }

        public ReturnCodes LastError { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorString { get; set; }
        public uint APIObject { get { return m_Handle; } }
        public uint NativeObject { get { return m_Handle; } }

        public ReturnCodes SetError(ReturnCodes Error, int Code, string Text)
        {
            LastError = Error;
            ErrorCode = Code;
            ErrorString = Text ?? string.Empty;
            return Error;
        }

        public virtual ReturnCodes InitializeObject() { return ReturnCodes.NoErrors; }
        public virtual ReturnCodes Validate() { return ReturnCodes.NoErrors; }
        public virtual ReturnCodes FinalizeObject() { return ReturnCodes.NoErrors; }
        public virtual ReturnCodes ResetObject() { return ReturnCodes.NoErrors; }
        public string ToStr() { return GetType().Name; }

        // Copies the data properties (those with a public setter) that the source object has under the same name.
        public ReturnCodes CopyFrom(uint Source, DataSourceTypes SourceType)
        {
            object src = FromHandle(Source);
            if (src == null)
                return ReturnCodes.ErrNoData;
            CopyProperties(src, this);
            return ReturnCodes.NoErrors;
        }

        public static void CopyProperties(object From, object To)
        {
            foreach (PropertyInfo to in To.GetType().GetProperties())
            {
                if (!to.CanWrite || to.GetSetMethod() == null || to.GetIndexParameters().Length > 0 || to.DeclaringType == typeof(AutoObject))
                    continue;
                PropertyInfo from = From.GetType().GetProperty(to.Name);
                if (from != null && from.CanRead && to.PropertyType.IsAssignableFrom(from.PropertyType))
                    to.SetValue(To, from.GetValue(From, null), null);
            }
        }
    }

    public class DataItem : AutoObject, IDataItem
    {
    }

    // The item an enumerator stands on, as IEnumerator.CurrentItem hands it out.
    public class CollectionItem : ICollectionItem
    {
        public object Item { get; set; }
    }

    public class InfoObject<T> : AutoObject, IEnumerator, ICollection where T : class, new()
    {
        protected readonly List<T> m_Items = new List<T>();
        protected int m_Index;

        // A new request holds one item, ready to be filled in through RequestItem.
        public InfoObject()
        {
            m_Items.Add(new T());
        }

        public List<T> Items { get { return m_Items; } }
        public int Count { get { return m_Items.Count; } }
        public int CurrentIndex { get { return m_Index; } }
        public T Current { get { return m_Index >= 0 && m_Index < m_Items.Count ? m_Items[m_Index] : null; } }
        public ICollectionItem CurrentItem { get { return Current == null ? null : new CollectionItem { Item = Current }; } }

        public ReturnCodes Reset() { m_Index = -1; return ReturnCodes.NoErrors; }
        public ReturnCodes First() { m_Index = 0; return m_Items.Count > 0 ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData; }
        public ReturnCodes Last() { m_Index = m_Items.Count - 1; return m_Items.Count > 0 ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData; }
        public ReturnCodes Previous() { if (m_Index <= 0) return ReturnCodes.ErrNoData; m_Index--; return ReturnCodes.NoErrors; }

        public ReturnCodes Next()
        {
            if (m_Index + 1 >= m_Items.Count)
                return ReturnCodes.ErrNoData;
            m_Index++;
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes AddInfoItems(int Count)
        {
            for (int i = 0; i < Count; i++)
                m_Items.Add(new T());
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes Clear()
        {
            m_Items.Clear();
            m_Index = -1;
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes Add(ICollectionItem Item) { return AddItem(Item); }
        public ReturnCodes Remove(ICollectionItem Item) { return m_Items.Remove(Item as T) ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData; }

        public ReturnCodes AddItem(object Item)
        {
            m_Items.Add((T)Item);
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes GetItem(int Index, out object Item)
        {
            Item = Index >= 0 && Index < m_Items.Count ? m_Items[Index] : null;
            return Item != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        // Replaces the items by the results and stands on the first one.
        public void SetItems(IEnumerable<T> Results)
        {
            m_Items.Clear();
            m_Items.AddRange(Results);
            m_Index = 0;
        }

        public ReturnCodes AddIndex(string IndexKey) { return ReturnCodes.NoErrors; }
        public ReturnCodes RefreshIndex(string IndexKey) { return ReturnCodes.NoErrors; }
        public ReturnCodes HasIndex(string IndexKey) { return ReturnCodes.NoErrors; }

        // The first item whose property IndexKey holds InfoItemKey; a miss sets the item to null.
        public ReturnCodes GetItemFromIndex(string IndexKey, string InfoItemKey, out IDataItem Item)
        {
            Item = null;
            PropertyInfo prop = typeof(T).GetProperty(IndexKey);
            if (prop != null)
            {
                foreach (T it in m_Items)
                {
                    object val = prop.GetValue(it, null);
                    if (val != null && string.Equals(val.ToString(), InfoItemKey, StringComparison.OrdinalIgnoreCase))
                    {
                        Item = it as IDataItem;
                        return ReturnCodes.NoErrors;
                    }
                }
            }
            return ReturnCodes.ErrNoData;
        }
    }

    public class Request<T> : InfoObject<T>, IRequest where T : class, new()
    {
        public RequestTypes RequestType { get; set; }
        public RequestSubTypes RequestSubType { get; set; }
        public object RequestItem { get { return Current; } }
    }

    public interface IStandInResponse
    {
        void Load(ConfigurationClass Cfg);
        ReturnCodes GetItemFromIndex(string IndexKey, string InfoItemKey, out IDataItem Item);
    }

    // A response holds what a configuration request found: the rows of the store table named after its items
    // (ExtSourcePropClass: table ExtSourceProp), those of one source when CfgPReference names it.
    public class Response<T> : InfoObject<T>, IResponse, IStandInResponse where T : class, new()
    {
        public Response()
        {
            m_Items.Clear();
        }

        public object ResponseItem { get { return Current; } }

        protected virtual string Table { get { return typeof(T).Name.Replace("Class", ""); } }
        protected virtual string ReferenceField { get { return "SourceUniqueRef"; } }

        // The table's rows that the query asks for: those of the one CfgPReference names, if it names one; at most
        // MaxRecords.
        protected List<Dictionary<string, string>> Rows(ConfigurationClass Cfg)
        {
            var found = new List<Dictionary<string, string>>();
            foreach (var row in Store.Rows(Table))
            {
                string reference;
                if (!string.IsNullOrEmpty(Cfg.CfgPReference) && row.TryGetValue(ReferenceField, out reference) && reference != Cfg.CfgPReference)
                    continue;
                if (Cfg.MaxRecords > 0 && found.Count >= Cfg.MaxRecords)
                    break;
                found.Add(row);
            }
            return found;
        }

        public virtual void Load(ConfigurationClass Cfg)
        {
            SetItems(Rows(Cfg).ConvertAll(r => Store.ToItem<T>(r)));
        }
    }
}
