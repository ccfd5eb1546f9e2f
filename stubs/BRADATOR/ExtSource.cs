// Stand-in for the BRADATOR server (see README): updates of the external (CUCM) source: its header
// (table ExtSourceDetails) and its properties (table ExtSourceProp).
namespace BRADATOR
{
    // Upserts each item's property row of its source, by PropertyName.
    // The LDAP search test (LDAPDirConnectivity) goes to the directory side (Directory.cs).
    public class ExtSourcePropRequestClass : Request<ExtSourcePropClass>, IStandInRequest
    {
        public new IExtSourceProp RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType == RequestSubTypes.ReqSTypeExtSourcePropSearchTest)
                return LDAPDirectory.SearchTest(this, m_Items);
            foreach (ExtSourcePropClass item in m_Items)
            {
                var row = Store.Rows("ExtSourceProp").Find(r => r["SourceUniqueRef"] == item.SourceUniqueRef && r["PropertyName"] == item.PropertyName);
                if (row == null)
                    Store.Rows("ExtSourceProp").Add(row = new System.Collections.Generic.Dictionary<string, string>());
                Store.FromItem(item, row, "SourceUniqueRef", "PropertyName", "PropertyData");
            }
            return ReturnCodes.NoErrors;
        }
    }

    // Updates the header of each item's source (its type and whether its contact sync is active); a change of the
    // active flag is refused while the source's contact synchronisation runs (see AXLDeviceSyncRequestClass).
    public class ExtSourceDetailsRequestClass : Request<ExtSourceDetailsClass>, IStandInRequest
    {
        public new IExtSourceDetails RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            foreach (ExtSourceDetailsClass item in m_Items)
            {
                var row = Store.Find("ExtSourceDetails", "SourceUniqueRef", item.SourceUniqueRef);
                if (row == null)
                    return SetError(ReturnCodes.ErrNoData, -1, "No external source " + item.SourceUniqueRef);
                if (AXLDeviceSyncRequestClass.ContactSyncRunning && row["SourceActive"] != item.SourceActive)
                    return SetError(ReturnCodes.ErrTextSyncInProgress, -1, "A contact synchronisation is in progress");
                Store.FromItem(item, row, "SourceType", "SourceActive");
            }
            return ReturnCodes.NoErrors;
        }
    }
}
