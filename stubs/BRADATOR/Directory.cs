// Stand-in for the BRADATOR server (see README): the CUCM source's directory side, for the pages ccmsynchroniztion
// and LDAPDirConnectivity: the field mappings (table ExtSourceMapping), the CUCM route partitions (table
// CUCMRoutePartition), the CUCM 4 rule-items upgrade manager and the LDAP search test. No CUCM or LDAP directory is
// contacted: the search test answers from the directory that table LDAPDirectory describes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRADATOR
{
    // Creates field mappings (each gets a new SourceMappingUniqueRef) and deletes them by SourceMappingUniqueRef.
    public class ExtSourceMappingRequestClass : Request<ExtSourceMappingClass>, IStandInRequest
    {
        static readonly string[] s_Fields = { "SourceMappingUniqueRef", "SourceUniqueRef", "SourceTable", "SourceProperty", "DestinationTable", "DestinationProperty", "DirectionType" };

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            var rows = Store.Rows("ExtSourceMapping");
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeExtSourceMappingCreate:
                    int next = rows.Select(r => int.Parse(r["SourceMappingUniqueRef"])).DefaultIfEmpty(0).Max();
                    int created = 0;
                    foreach (ExtSourceMappingClass item in m_Items.Where(i => !string.IsNullOrEmpty(i.SourceProperty)))
                    {
                        item.SourceMappingUniqueRef = (++next).ToString();
                        var row = new Dictionary<string, string>();
                        Store.FromItem(item, row, s_Fields);
                        rows.Add(row);
                        created++;
                    }
                    Store.Log("ExtSourceMapping create: " + created + " mappings");
                    return ReturnCodes.NoErrors;
                case RequestSubTypes.ReqSTypeExtSourceMappingDelete:
                    var refs = new HashSet<string>(m_Items.Select(i => i.SourceMappingUniqueRef));
                    int deleted = rows.RemoveAll(r => refs.Contains(r["SourceMappingUniqueRef"]));
                    Store.Log("ExtSourceMapping delete: " + deleted + " mappings");
                    return ReturnCodes.NoErrors;
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
        }

        // Adds an item copied from the given mapping.
        public ReturnCodes ProcessNewInfo(uint Source, DataSourceTypes SourceType)
        {
            var item = new ExtSourceMappingClass();
            ReturnCodes ret = item.CopyFrom(Source, SourceType);
            if (ret == ReturnCodes.NoErrors)
                m_Items.Add(item);
            return ret;
        }
    }

    public class CUCMRoutePartitionClass : DataItem, ICUCMRoutePartition
    {
        public string Name { get; set; }
        public string PKID { get; set; }
    }

    // Lists the CUCM's route partitions; the "Name" index holds them sorted by name.
    public class CUCMRoutePartitionRequestClass : Request<CUCMRoutePartitionClass>, IStandInRequest
    {
        List<CUCMRoutePartitionClass> m_ByName = new List<CUCMRoutePartitionClass>();

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeCUCMRoutePartitionList)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            SetItems(Store.Rows("CUCMRoutePartition").Select(r => Store.ToItem<CUCMRoutePartitionClass>(r)).ToList());
            return ReturnCodes.NoErrors;
        }

        public ReturnCodes RefreshAll()
        {
            m_ByName = m_Items.OrderBy(i => i.Name, StringComparer.OrdinalIgnoreCase).ToList();
            return ReturnCodes.NoErrors;
        }

        public int get_ItemsCount(string IndexKey)
        {
            return m_ByName.Count;
        }

        public ReturnCodes GetItemByIndex(string IndexKey, int InfoItemIndex, out IDataItem InfoItem)
        {
            InfoItem = InfoItemIndex >= 0 && InfoItemIndex < m_ByName.Count ? m_ByName[InfoItemIndex] : null;
            return InfoItem != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }
    }

    // The CUCM 4 rule-items upgrade manager: points the source's rule items (table ExtSourceRuleItem, those of the
    // source) at the department attribute of the directory platform.
    public class CUCM4ExtSrcRuleItemsUpgMgrClass : AutoObject, ICUCMExtSrcRuleItemsUpgMgr
    {
        public int RetryCount { get; set; }
        public bool PersistedState { get; set; }
        public bool RetriesByLeaf { get; set; }
        public IRequestExecutor RequestExecutor { get; set; }
        public string SourceUniqueRef { get; set; }
        public string DirectoryPlatform { get; set; }

        public ReturnCodes StartUpgrade()
        {
            string attribute = DirectoryPlatform == "AD" ? "Department" : DirectoryPlatform == "DCD" || DirectoryPlatform == "IP" ? "departmentNumber" : null;
            if (attribute == null)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Unknown directory platform: " + DirectoryPlatform);
            lock (Store.Lock)
            {
                var items = Store.Rows("ExtSourceRuleItem").Where(r => !r.ContainsKey("SourceUniqueRef") || r["SourceUniqueRef"] == SourceUniqueRef).ToList();
                foreach (var row in items)
                    row["PropertyName"] = attribute;
                Store.Log("ExtSourceRuleItems upgrade: source " + SourceUniqueRef + ", platform " + DirectoryPlatform + ", " + items.Count + " rule items");
            }
            return ReturnCodes.NoErrors;
        }
    }

    // The LDAP search test with the connection values the request's items carry: it binds when host, port, user DN and
    // password are those of the directory in table LDAPDirectory, and otherwise fails as the server does on a failed
    // bind; the search then fails when the base DN is none of the directory's entries (BASE_DNS, ';' between them).
    public static class LDAPDirectory
    {
        public static ReturnCodes SearchTest(AutoObject Request, IEnumerable<ExtSourcePropClass> Items)
        {
            var values = Items.Where(i => i.PropertyName != null).ToDictionary(i => i.PropertyName, i => i.PropertyData ?? string.Empty);
            var dir = Store.Rows("LDAPDirectory").FirstOrDefault();
            string host, port, user, password, baseDN;
            values.TryGetValue("PASSTHROUGH_HOST_NAME", out host);
            values.TryGetValue("PASSTHROUGH_HOST_PORT", out port);
            values.TryGetValue("PASSTHROUGH_USER_DN", out user);
            values.TryGetValue("PASSTHROUGH_PASSWORD", out password);
            values.TryGetValue("BASE_DN", out baseDN);
            Store.Log("LDAP search test: " + host + ":" + port + " as " + user + " (" + values.Count + " properties)");
            if (dir == null || !string.Equals(host, dir["HOST_NAME"], StringComparison.OrdinalIgnoreCase) || port != dir["HOST_PORT"])
                return Request.SetError(ReturnCodes.DSClientANSLDAPBindFailed, 81, "ldap_bind: Can't contact LDAP server " + host + ":" + port);
            if (!string.Equals(user, dir["USER_DN"], StringComparison.OrdinalIgnoreCase) || password != dir["PASSWORD"])
                return Request.SetError(ReturnCodes.DSClientANSLDAPBindFailed, 49, "ldap_bind: Invalid credentials for " + user);
            Func<string, string> dn = d => string.Join(",", (d ?? string.Empty).Split(',').Select(p => p.Trim())).ToLowerInvariant();
            if (!dir["BASE_DNS"].Split(';').Any(d => dn(d) == dn(baseDN)))
                return Request.SetError(ReturnCodes.DSClientANACommunicationError, 32, "ldap_search: No such object " + baseDN);
            return ReturnCodes.NoErrors;
        }
    }
}
