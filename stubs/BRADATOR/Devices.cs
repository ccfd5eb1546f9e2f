// Stand-in for the BRADATOR server (see README): hunt devices (store table HuntDeviceDetails: queue locations,
// CT gateways, service, park, voicemail, AC and operator devices), the two-key (device type, identifier)
// collection they are indexed by, and the default details (DN lengths, resource group).
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRADATOR
{
    public class HuntDeviceDetailsClass : DataItem, IHuntDeviceDetails
    {
        public HuntDeviceDetailsClass()
        {
            ValidDevice = true;
        }

        public string DeviceUniqueRef { get; set; }
        public string DeviceIdentifier { get; set; }
        public ICDDeviceType DeviceType { get; set; }
        public string ResourceGroupUnique { get; set; }
        public string SyncID { get; set; }
        public bool ValidDevice { get; set; }
        public string PartitionID { get; set; }
        // The CUCM device whose line an attendant-console device is (kept by the server, not shown by the interop).
        internal string DeviceID { get; set; }
    }

    public class HuntDeviceDetailsResponseClass : Response<HuntDeviceDetailsClass>, HuntDeviceDetailsResponse, IKeyManagerProvider, IMultiKeyInfoObject
    {
        public new IHuntDeviceDetails ResponseItem { get { return Current; } }
        public IMultiKeyCollection MultiKeyObj { get; set; }

        public ReturnCodes GetKeyManager(out IKeyManager KeyManager)
        {
            KeyManager = null;
            return ReturnCodes.NoErrors;
        }

        // The devices of the store; a two-key collection attached by the page is filled with them.
        public override void Load(ConfigurationClass Cfg)
        {
            base.Load(Cfg);
            TwoKeyCollectionClass keys = MultiKeyObj as TwoKeyCollectionClass;
            if (keys != null)
                keys.Fill(m_Items);
        }
    }

    // Hunt device changes: one method per request sub type.
    public class HuntDeviceDetailsRequestClass : Request<HuntDeviceDetailsClass>, HuntDeviceDetailsRequest, IStandInRequest
    {
        static readonly string[] s_Fields = { "DeviceUniqueRef", "DeviceIdentifier", "DeviceType", "ResourceGroupUnique", "SyncID", "PartitionID" };

        public const int ErrCodeLineInUse = 56;

        public new IHuntDeviceDetails RequestItem { get { return Current; } }
        public bool UpdateCurrent { get; set; }
        public bool ProcessNextOnErr { get; set; }
        public ReturnCodes LastErrorAllowed { get; set; }
        public int ErrorCodeAllowed { get; set; }

        // A new item made from a data item: from a CUCM line (AXLDeviceLinesPropsClass) the device is that line's DN.
        public ReturnCodes ProcessNewInfo(uint Source, DataSourceTypes SourceType)
        {
            object src = FromHandle(Source);
            if (src == null)
                return SetError(ReturnCodes.ErrNoData, -1, "No such object: " + Source);
            HuntDeviceDetailsClass item = new HuntDeviceDetailsClass();
            CopyProperties(src, item);
            AXLDeviceLinesPropsClass line = src as AXLDeviceLinesPropsClass;
            if (line != null)
            {
                item.DeviceIdentifier = line.DirectoryNumber;
                item.DeviceID = line.DeviceID;
            }
            m_Items.Add(item);
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeHuntDeviceAdd:
                    return AddDevices();
                case RequestSubTypes.ReqSTypeHuntDeviceDelete:
                    return DeleteDevices();
                case RequestSubTypes.ReqSTypeHuntDeviceSync:
                    return SyncDevices();
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "Hunt device request not supported: " + RequestSubType);
        }

        // Adds every item, or changes the device its DeviceUniqueRef names; an identifier that another device of the
        // store already has refuses the whole request (code 55).
        ReturnCodes AddDevices()
        {
            var rows = Store.Rows("HuntDeviceDetails");
            foreach (HuntDeviceDetailsClass dev in m_Items)
                if (rows.Any(r => string.Equals(r["DeviceIdentifier"], dev.DeviceIdentifier, StringComparison.OrdinalIgnoreCase) && r["DeviceUniqueRef"] != dev.DeviceUniqueRef))
                    return SetError(ReturnCodes.ErrDuplicateKey, 55, "Device already exists: " + dev.DeviceIdentifier);
            int next = rows.Select(r => { int n; return int.TryParse(r["DeviceUniqueRef"], out n) ? n : 0; }).DefaultIfEmpty(0).Max();
            foreach (HuntDeviceDetailsClass dev in m_Items)
            {
                var row = string.IsNullOrEmpty(dev.DeviceUniqueRef) ? null : Store.Find("HuntDeviceDetails", "DeviceUniqueRef", dev.DeviceUniqueRef);
                if (row == null)
                {
                    if (string.IsNullOrEmpty(dev.DeviceUniqueRef))
                        dev.DeviceUniqueRef = (++next).ToString();
                    rows.Add(row = new Dictionary<string, string>());
                }
                Store.FromItem(dev, row, s_Fields);
                row["DeviceID"] = dev.DeviceID ?? string.Empty;
            }
            Store.Log("HuntDeviceDetails: added " + m_Items.Count + " device(s)");
            return ReturnCodes.NoErrors;
        }

        // Deletes the devices named by DeviceUniqueRef (or, without one, by type and identifier).
        ReturnCodes DeleteDevices()
        {
            var rows = Store.Rows("HuntDeviceDetails");
            int removed = 0;
            foreach (HuntDeviceDetailsClass dev in m_Items)
                removed += rows.RemoveAll(r => !string.IsNullOrEmpty(dev.DeviceUniqueRef) ? r["DeviceUniqueRef"] == dev.DeviceUniqueRef
                    : r["DeviceType"] == dev.DeviceType.ToString() && string.Equals(r["DeviceIdentifier"], dev.DeviceIdentifier, StringComparison.OrdinalIgnoreCase));
            Store.Log("HuntDeviceDetails: deleted " + removed + " device(s)");
            return ReturnCodes.NoErrors;
        }

        // Removes the devices the items name by DeviceUniqueRef. A device whose CUCM line has a call up (CUCMLine
        // InUse="Y") is in use: E_FAIL, 56 for the item; with ProcessNextOnErr the others are still removed, and
        // the request then answers ErrDevicesInUse.
        ReturnCodes SyncDevices()
        {
            bool inUse = false;
            foreach (HuntDeviceDetailsClass item in m_Items)
            {
                var row = Store.Find("HuntDeviceDetails", "DeviceUniqueRef", item.DeviceUniqueRef);
                if (row == null)
                    continue;
                var line = Store.Rows("CUCMLine").Find(l => l["DirectoryNumber"] == row["DeviceIdentifier"] && row.ContainsKey("DeviceID") && l.ContainsKey("DeviceID") && l["DeviceID"] == row["DeviceID"]);
                if (line != null && line.ContainsKey("InUse") && line["InUse"] == "Y")
                {
                    item.SetError(ReturnCodes.WinSystemError, ErrCodeLineInUse, "Device " + row["DeviceIdentifier"] + " is in use");
                    if (!ProcessNextOnErr || item.LastError != LastErrorAllowed || item.ErrorCode != ErrorCodeAllowed)
                        return SetError(item.LastError, item.ErrorCode, item.ErrorString);
                    inUse = true;
                    continue;
                }
                Store.Rows("HuntDeviceDetails").Remove(row);
                Store.Log("HuntDeviceDetails: removed " + row["DeviceIdentifier"] + " (" + item.DeviceUniqueRef + ")");
            }
            return inUse ? SetError(ReturnCodes.ErrDevicesInUse, ErrCodeLineInUse, "One or more devices are in use") : ReturnCodes.NoErrors;
        }

        // The page's own index over the items it is about to add.
        public ReturnCodes GetIndex(string IndexKey, out IKeyCollection Index)
        {
            KeyedItemsClass keys = new KeyedItemsClass();
            keys.Fill(m_Items, IndexKey);
            Index = keys;
            return ReturnCodes.NoErrors;
        }
    }

    // Items ordered by one key (stable), so that the items of one key value stand together.
    public class KeyedItemsClass : AutoObject, IMultiKeyCollection, IKeyCollection, ICollection
    {
        protected readonly List<KeyValuePair<string, object>> m_Items = new List<KeyValuePair<string, object>>();

        public static string KeyOf(object Item, string Key)
        {
            object v = Item.GetType().GetProperty(Key).GetValue(Item, null);
            return v is Enum ? Convert.ToInt32(v).ToString() : Convert.ToString(v);
        }

        public void Fill(IEnumerable<object> Items, string Key)
        {
            m_Items.Clear();
            m_Items.AddRange(Items.Select(i => new KeyValuePair<string, object>(KeyOf(i, Key), i)).OrderBy(p => p.Key, StringComparer.OrdinalIgnoreCase));
        }

        public int Count { get { return m_Items.Count; } }
        public ReturnCodes Clear() { m_Items.Clear(); return ReturnCodes.NoErrors; }
        public ReturnCodes Add(ICollectionItem Item) { return ReturnCodes.ErrRequestNotExecuted; }
        public ReturnCodes Remove(ICollectionItem Item) { return ReturnCodes.ErrRequestNotExecuted; }
        public ReturnCodes AddItem(object Item) { return ReturnCodes.ErrRequestNotExecuted; }

        public ReturnCodes GetItem(int Index, out object Item)
        {
            Item = Index >= 0 && Index < m_Items.Count ? m_Items[Index].Value : null;
            return Item != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes IndexOfItem(string KeyValue, out int Index)
        {
            Index = m_Items.FindIndex(p => string.Equals(p.Key, KeyValue, StringComparison.OrdinalIgnoreCase));
            return Index >= 0 ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes CountOfItem(string KeyValue, bool CompCaseSensitive, out int ItemCount)
        {
            StringComparison cmp = CompCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            ItemCount = m_Items.Count(p => string.Equals(p.Key, KeyValue, cmp));
            return ItemCount > 0 ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes GetItem(string KeyValue, out object Item)
        {
            int i;
            IndexOfItem(KeyValue, out i);
            return GetItem(i, out Item);
        }
    }

    // Keyed by the first key; a leaf holds the items of one first-key value, keyed by the second key.
    public class TwoKeyCollectionClass : KeyedItemsClass, ITwoKeyCollection
    {
        string m_FirstKey, m_SecondKey;

        public ReturnCodes SetKeys(string FirstKey, string SecondKey, IKeyManager KeyManager)
        {
            m_FirstKey = FirstKey;
            m_SecondKey = SecondKey;
            return ReturnCodes.NoErrors;
        }

        public void Fill(IEnumerable<object> Items)
        {
            Fill(Items, m_FirstKey);
        }

        // SecondKey "" asks for every item of the first-key value; none is ErrNoData.
        public ReturnCodes GetLeafIndex(string FirstKey, string SecondKey, ref IMultiKeyCollection Leaf)
        {
            var items = m_Items.Where(p => string.Equals(p.Key, FirstKey, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value)
                .Where(i => string.IsNullOrEmpty(SecondKey) || string.Equals(KeyOf(i, m_SecondKey), SecondKey, StringComparison.OrdinalIgnoreCase)).ToList();
            if (items.Count == 0)
                return ReturnCodes.ErrNoData;
            KeyedItemsClass leaf = new KeyedItemsClass();
            leaf.Fill(items, m_SecondKey);
            Leaf = leaf;
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes GetItem(string FirstKey, string SecondKey, ref object Item)
        {
            Item = m_Items.Where(p => string.Equals(p.Key, FirstKey, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value)
                .FirstOrDefault(i => string.IsNullOrEmpty(SecondKey) || string.Equals(KeyOf(i, m_SecondKey), SecondKey, StringComparison.OrdinalIgnoreCase));
            return Item != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }
    }
}
