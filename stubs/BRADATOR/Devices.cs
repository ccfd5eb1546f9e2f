// Stand-in for the BRADATOR server (see README): hunt devices and the two-key (device type, identifier)
// collection they are indexed by.
using System.Collections.Generic;

namespace BRADATOR
{
    public class HuntDeviceDetailsClass : DataItem, IHuntDeviceDetails
    {
        public string DeviceIdentifier { get; set; }
        public ICDDeviceType DeviceType { get; set; }
        public string DeviceUniqueRef { get; set; }
        public string SyncID { get; set; }
        public string ResourceGroupUnique { get; set; }
        public string PartitionID { get; set; }
        // The CUCM device whose line an attendant-console device is (kept by the server, not shown by the interop).
        internal string DeviceID { get; set; }
    }

    public class HuntDeviceDetailsResponseClass : Response<HuntDeviceDetailsClass>, IHuntDeviceDetailsResponse, IKeyManagerProvider, IMultiKeyInfoObject
    {
        public IMultiKeyCollection MultiKeyObj { get; set; }

        public ReturnCodes GetKeyManager(out IKeyManager KeyManager)
        {
            KeyManager = null;
            return ReturnCodes.NoErrors;
        }

        // The devices found also fill the two-key collection that the page attached.
        public override void Load(ConfigurationClass Cfg)
        {
            base.Load(Cfg);
            TwoKeyCollectionClass keys = MultiKeyObj as TwoKeyCollectionClass;
            if (keys != null)
                keys.SetItems(m_Items);
        }
    }

    // Items looked up by the values of two of their properties (an enum counts by its number, as the pages key it).
    public class TwoKeyCollectionClass : InfoObject<object>, ITwoKeyCollection, IMultiKeyCollection
    {
        string m_FirstKey;
        string m_SecondKey;

        public TwoKeyCollectionClass()
        {
            m_Items.Clear();
        }

        public ReturnCodes SetKeys(string FirstKey, string SecondKey, IKeyManager KeyManager)
        {
            m_FirstKey = FirstKey;
            m_SecondKey = SecondKey;
            return ReturnCodes.NoErrors;
        }

        public void SetItems<T>(IEnumerable<T> Items)
        {
            m_Items.Clear();
            foreach (T item in Items)
                m_Items.Add(item);
        }

        static string KeyOf(object Item, string Key)
        {
            object v = Item.GetType().GetProperty(Key).GetValue(Item, null);
            return v is System.Enum ? System.Convert.ToInt32(v).ToString() : System.Convert.ToString(v);
        }

        List<object> Matches(string FirstKey, string SecondKey)
        {
            return m_Items.FindAll(i => KeyOf(i, m_FirstKey) == FirstKey
                && (string.IsNullOrEmpty(SecondKey) || string.Equals(KeyOf(i, m_SecondKey), SecondKey, System.StringComparison.OrdinalIgnoreCase)));
        }

        // The items under FirstKey (and SecondKey unless empty), as a collection of their own; none: ErrNoData.
        public ReturnCodes GetLeafIndex(string FirstKey, string SecondKey, ref IMultiKeyCollection Leaf)
        {
            List<object> found = Matches(FirstKey, SecondKey);
            Leaf = null;
            if (found.Count == 0)
                return ReturnCodes.ErrNoData;
            TwoKeyCollectionClass leaf = new TwoKeyCollectionClass();
            leaf.SetKeys(m_FirstKey, m_SecondKey, null);
            leaf.SetItems(found);
            Leaf = leaf;
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes GetItem(string FirstKey, string SecondKey, ref object Item)
        {
            List<object> found = Matches(FirstKey, SecondKey);
            Item = found.Count > 0 ? found[0] : null;
            return Item != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }
    }

    // Adds, changes and removes hunt devices in the store (table HuntDeviceDetails).
    public class HuntDeviceDetailsRequestClass : Request<HuntDeviceDetailsClass>, IStandInRequest
    {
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
                case RequestSubTypes.ReqSTypeHuntDeviceSync:
                    return SyncDevices();
                default:
                    return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "Request sub type not supported: " + RequestSubType);
            }
        }

        // Adds each item as a device, or changes the device its DeviceUniqueRef names.
        ReturnCodes AddDevices()
        {
            var rows = Store.Rows("HuntDeviceDetails");
            foreach (HuntDeviceDetailsClass item in m_Items)
            {
                Dictionary<string, string> row = string.IsNullOrEmpty(item.DeviceUniqueRef) ? null : Store.Find("HuntDeviceDetails", "DeviceUniqueRef", item.DeviceUniqueRef);
                if (row == null)
                {
                    int next = 1;
                    foreach (var r in rows)
                        next = System.Math.Max(next, int.Parse(r["DeviceUniqueRef"]) + 1);
                    rows.Add(row = new Dictionary<string, string> { { "DeviceUniqueRef", next.ToString() } });
                    item.DeviceUniqueRef = row["DeviceUniqueRef"];
                }
                Store.FromItem(item, row, "DeviceIdentifier", "DeviceType", "PartitionID", "ResourceGroupUnique", "SyncID");
                row["DeviceID"] = item.DeviceID ?? string.Empty;
                Store.Log("HuntDeviceDetails: saved " + item.DeviceType + " " + item.DeviceIdentifier + " (" + item.DeviceUniqueRef + ")");
            }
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
                var line = Store.Rows("CUCMLine").Find(l => l["DirectoryNumber"] == row["DeviceIdentifier"] && row.ContainsKey("DeviceID") && l["DeviceID"] == row["DeviceID"]);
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
    }
}
