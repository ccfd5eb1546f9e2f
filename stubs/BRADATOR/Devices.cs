// Stand-in for the BRADATOR server (see README): hunt devices and the two-key (device type, identifier)
// collection they are indexed by.
namespace BRADATOR
{
    public class HuntDeviceDetailsClass : DataItem, IHuntDeviceDetails
    {
        public string DeviceIdentifier { get; set; }
        public ICDDeviceType DeviceType { get; set; }
        public string ResourceGroupUnique { get; set; }
        public string DeviceUniqueRef { get; set; }
    }

    public class HuntDeviceDetailsRequestClass : Request<HuntDeviceDetailsClass>, HuntDeviceDetailsRequest, IStandInRequest
    {
        public new IHuntDeviceDetails RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeHuntDeviceDelete:
                    return DeleteQueueDevice(Current);
                case RequestSubTypes.ReqSTypeHuntDeviceAdd:
                    return AddQueueDevice(Current);
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
        }

        // queuemgt: a queue's location (DDI) is a hunt device; moving the queue deletes the old one and adds the new.
        ReturnCodes DeleteQueueDevice(HuntDeviceDetailsClass item)
        {
            var row = Store.Find("HuntDeviceDetails", "DeviceUniqueRef", item.DeviceUniqueRef);
            if (row == null)
                return SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.InvalidParamError, "No such device: " + item.DeviceUniqueRef);
            Store.Rows("HuntDeviceDetails").Remove(row);
            return ReturnCodes.NoErrors;
        }

        ReturnCodes AddQueueDevice(HuntDeviceDetailsClass item)
        {
            if (Store.Find("HuntDeviceDetails", "DeviceIdentifier", item.DeviceIdentifier) != null)
                return SetError(ReturnCodes.WinSystemError, 55, "Device location already exists: " + item.DeviceIdentifier);
            item.DeviceUniqueRef = "HD" + System.Guid.NewGuid().ToString("N");
            var row = new System.Collections.Generic.Dictionary<string, string>();
            Store.FromItem(item, row, "DeviceUniqueRef", "DeviceIdentifier", "DeviceType", "ResourceGroupUnique");
            Store.Rows("HuntDeviceDetails").Add(row);
            return ReturnCodes.NoErrors;
        }
    }

    public class HuntDeviceDetailsResponseClass : Response<HuntDeviceDetailsClass>, IHuntDeviceDetailsResponse, IKeyManagerProvider, IMultiKeyInfoObject
    {
        public IMultiKeyCollection MultiKeyObj { get; set; }

        public ReturnCodes GetKeyManager(out IKeyManager KeyManager)
        {
            KeyManager = null;
            return ReturnCodes.NoErrors;
        }
    }

    public class TwoKeyCollectionClass : AutoObject, ITwoKeyCollection, IMultiKeyCollection
    {
        public ReturnCodes SetKeys(string FirstKey, string SecondKey, IKeyManager KeyManager)
        {
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes GetLeafIndex(string FirstKey, string SecondKey, ref IMultiKeyCollection Leaf)
        {
            return ReturnCodes.ErrNoData;
        }
    }
}
