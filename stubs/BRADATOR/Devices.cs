// Stand-in for the BRADATOR server (see README): hunt devices and the two-key (device type, identifier)
// collection they are indexed by.
namespace BRADATOR
{
    public class HuntDeviceDetailsClass : DataItem, IHuntDeviceDetails
    {
        public string DeviceIdentifier { get; set; }
        public ICDDeviceType DeviceType { get; set; }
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
