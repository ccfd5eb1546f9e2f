// Stand-in for the BRADATOR server (see README): the external source's property and details updates.
// INTERIM copy for ccmsynchroniztion/LDAPDirConnectivity until helper E's ExtSource.cs is merged (E owns these two
// classes): on the merge keep E's, drop this file, and add to E's ExtSourcePropRequestClass the case
// ReqSTypeExtSourcePropSearchTest => LDAPDirectory.SearchTest(this, m_Items) (Directory.cs).
using System.Collections.Generic;

namespace BRADATOR
{
    // Updates the source's properties: an upsert of its ExtSourceProp rows by PropertyName.
    public class ExtSourcePropRequestClass : Request<ExtSourcePropClass>, IStandInRequest
    {
        public new IExtSourceProp RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeExtSourcePropUpdate:
                    foreach (ExtSourcePropClass item in m_Items)
                    {
                        var row = Store.Rows("ExtSourceProp").Find(r => r["SourceUniqueRef"] == item.SourceUniqueRef && r["PropertyName"] == item.PropertyName);
                        if (row == null)
                            Store.Rows("ExtSourceProp").Add(row = new Dictionary<string, string>());
                        Store.FromItem(item, row, "SourceUniqueRef", "PropertyName", "PropertyData");
                    }
                    Store.Log("ExtSourceProp update: " + m_Items.Count + " properties");
                    return ReturnCodes.NoErrors;
                case RequestSubTypes.ReqSTypeExtSourcePropSearchTest:
                    return LDAPDirectory.SearchTest(this, m_Items);
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
        }
    }

    // Updates a source's details (its SourceActive state) by SourceUniqueRef.
    public class ExtSourceDetailsRequestClass : Request<ExtSourceDetailsClass>, IStandInRequest
    {
        public new IExtSourceDetails RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeExtSourceDetailsUpdate)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            foreach (ExtSourceDetailsClass item in m_Items)
            {
                var row = Store.Find("ExtSourceDetails", "SourceUniqueRef", item.SourceUniqueRef);
                if (row == null)
                    return SetError(ReturnCodes.ErrNoData, (int)ICDErrorCode.InvalidParamError, "No external source " + item.SourceUniqueRef);
                Store.FromItem(item, row, "SourceActive");
                Store.Log("ExtSourceDetails update: source " + item.SourceUniqueRef + " SourceActive=" + item.SourceActive);
            }
            return ReturnCodes.NoErrors;
        }
    }
}
