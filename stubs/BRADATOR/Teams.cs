// Stand-in for the BRADATOR server (see README): operators' team configuration, directory groups (teams)
// and the external source's team profiles (rule headers, groups and items).
using System.Collections.Generic;
using System.Linq;

namespace BRADATOR
{
    public class AgentDetailsResponseClass : Response<AgentDetailsClass>, AgentDetailsResponse
    {
        // The agents are in table Agent; CfgPReference names one agent (AgentUniqueRef).
        protected override string Table { get { return "Agent"; } }
        protected override string ReferenceField { get { return "AgentUniqueRef"; } }
    }

    public class DirectoryGroupDetailsClass : DataItem, IDirectoryGroupDetails
    {
        public string GroupName { get; set; }
    }

    public class DirectoryGroupDetailsResponseClass : Response<DirectoryGroupDetailsClass>, DirectoryGroupDetailsResponse
    {
    }

    public class DirectoryGroupAllocationClass : DataItem
    {
        public string AgentUniqueRef { get; set; }
        public string GroupUniqueRef { get; set; }
    }

    public class DirectoryGroupAllocationResponseClass : Response<DirectoryGroupAllocationClass>
    {
    }

    public class AgentTeamConfigurationClass : DataItem, IAgentTeamConfiguration
    {
        public object AgentDetails { get; set; }
        public DirectoryGroupDetailsResponse DirectoryGroupDetails { get; set; }
        public object DirectoryGroupAllocation { get; set; }
    }

    // Every agent with the directory groups (teams) allocated to it (table DirectoryGroupAllocation by
    // AgentUniqueRef, table DirectoryGroupDetails by GroupUniqueRef); the same for each edition's sub-type.
    public class AgentTeamConfigurationRequestClass : Request<AgentTeamConfigurationClass>, IStandInRequest
    {
        public new IAgentTeamConfiguration RequestItem { get { return Current; } }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            var found = new List<AgentTeamConfigurationClass>();
            foreach (var row in Store.Rows("Agent"))
            {
                var alloc = new DirectoryGroupAllocationResponseClass();
                var groups = new DirectoryGroupDetailsResponseClass();
                var allocs = new List<DirectoryGroupAllocationClass>();
                var details = new List<DirectoryGroupDetailsClass>();
                foreach (var a in Store.Rows("DirectoryGroupAllocation"))
                {
                    if (a["AgentUniqueRef"] != row["AgentUniqueRef"])
                        continue;
                    allocs.Add(Store.ToItem<DirectoryGroupAllocationClass>(a));
                    var g = Store.Find("DirectoryGroupDetails", "GroupUniqueRef", a["GroupUniqueRef"]);
                    if (g != null)
                        details.Add(Store.ToItem<DirectoryGroupDetailsClass>(g));
                }
                alloc.SetItems(allocs);
                groups.SetItems(details);
                found.Add(new AgentTeamConfigurationClass { AgentDetails = Store.ToItem<AgentDetailsClass>(row), DirectoryGroupDetails = groups, DirectoryGroupAllocation = alloc });
            }
            SetItems(found);
            return ReturnCodes.NoErrors;
        }
    }

    public class ExtSourceRuleGroupClass : DataItem, IExtSourceRuleGroup
    {
        public string SourceRuleUniqueRef { get; set; }
        public string SourceUniqueRef { get; set; }
        public int MaxRecords { get; set; }
    }

    public class ExtSourceRuleHeaderClass : DataItem, IExtSourceRuleHeader
    {
        public string RuleName { get; set; }
        public string SourceRuleUniqueRef { get; set; }
        public string SourceUniqueRef { get; set; }
    }

    public class ExtSourceRuleItemClass : DataItem, IExtSourceRuleItem
    {
        public string SourceRuleUniqueRef { get; set; }
        public string SourceUniqueRef { get; set; }
        public string PropertyValue { get; set; }
        public string RuleOperator { get; set; }
    }

    public class ExtSourceRuleGroupResponseClass : Response<ExtSourceRuleGroupClass>, IExtSourceRuleGroupResponse
    {
        public new IExtSourceRuleGroup ResponseItem { get { return Current; } }
    }

    public class ExtSourceRuleItemResponseClass : Response<ExtSourceRuleItemClass>
    {
    }

    public class ExtSourceRuleHeaderResponseClass : Response<ExtSourceRuleHeaderClass>
    {
        // The headers in the order of their property IndexKey, as a key collection.
        public ReturnCodes GetIndex(string IndexKey, out IKeyCollection KeyCollection)
        {
            KeyCollectionClass keys = new KeyCollectionClass();
            var prop = typeof(ExtSourceRuleHeaderClass).GetProperty(IndexKey);
            foreach (ExtSourceRuleHeaderClass h in m_Items.OrderBy(h => (string)prop.GetValue(h, null), System.StringComparer.OrdinalIgnoreCase))
                keys.AddItem(h);
            KeyCollection = keys;
            return ReturnCodes.NoErrors;
        }
    }

    public class KeyCollectionClass : AutoObject, IKeyCollection, ICollection
    {
        readonly List<object> m_Items = new List<object>();

        public int Count { get { return m_Items.Count; } }
        public ReturnCodes Clear() { m_Items.Clear(); return ReturnCodes.NoErrors; }
        public ReturnCodes Add(ICollectionItem Item) { return AddItem(Item); }
        public ReturnCodes Remove(ICollectionItem Item) { return m_Items.Remove(Item) ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData; }
        public ReturnCodes AddItem(object Item) { m_Items.Add(Item); return ReturnCodes.NoErrors; }

        public ReturnCodes GetItem(int Index, out object Item)
        {
            Item = Index >= 0 && Index < m_Items.Count ? m_Items[Index] : null;
            return Item != null ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        // IKeyCollection by value (the items are the key values themselves).
        public ReturnCodes IndexOfItem(string KeyValue, out int Index)
        {
            Index = m_Items.FindIndex(i => string.Equals(System.Convert.ToString(i), KeyValue, System.StringComparison.OrdinalIgnoreCase));
            return Index >= 0 ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes CountOfItem(string KeyValue, bool CompCaseSensitive, out int ItemCount)
        {
            ItemCount = m_Items.FindAll(i => string.Equals(System.Convert.ToString(i), KeyValue, CompCaseSensitive ? System.StringComparison.Ordinal : System.StringComparison.OrdinalIgnoreCase)).Count;
            return ItemCount > 0 ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }

        public ReturnCodes GetItem(string KeyValue, out object Item)
        {
            int i;
            IndexOfItem(KeyValue, out i);
            return GetItem(i, out Item);
        }
    }

    public class ExtSourceTeamConfigClass : DataItem
    {
        public object ExtSourceRuleGroup { get; set; }
        public object ExtSourceRuleHeader { get; set; }
        public object ExtSourceRuleItem { get; set; }
    }

    // The team profiles: the rule headers, groups and items of the external source (tables ExtSourceRuleHeader,
    // ExtSourceRuleGroup, ExtSourceRuleItem, one row each per SourceRuleUniqueRef), as one item.
    public class ExtSourceTeamConfigRequestClass : Request<ExtSourceTeamConfigClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            var all = new ConfigurationClass();
            var header = new ExtSourceRuleHeaderResponseClass();
            var group = new ExtSourceRuleGroupResponseClass();
            var item = new ExtSourceRuleItemResponseClass();
            header.Load(all);
            group.Load(all);
            item.Load(all);
            SetItems(new[] { new ExtSourceTeamConfigClass { ExtSourceRuleHeader = header, ExtSourceRuleGroup = group, ExtSourceRuleItem = item } });
            return ReturnCodes.NoErrors;
        }
    }

    // A team's max imported records (rsFORCEModifyTeamMaxRecords).
    public class ExtSourceRuleGroupRequestClass : Request<ExtSourceRuleGroupClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            return UpdateRule(this, RequestSubTypes.ReqSTypeExtSourceRuleGroupUpdate, "ExtSourceRuleGroup", Current.SourceRuleUniqueRef, Current, "MaxRecords");
        }

        // Writes the field of the item into the row of the table with the item's SourceRuleUniqueRef.
        internal static ReturnCodes UpdateRule(AutoObject Req, RequestSubTypes SubType, string Table, string RuleRef, object Item, string Field)
        {
            if (((IRequest)Req).RequestSubType != SubType)
                return Req.SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + ((IRequest)Req).RequestSubType);
            var row = Store.Find(Table, "SourceRuleUniqueRef", RuleRef);
            if (row == null)
                return Req.SetError(ReturnCodes.ErrNoData, (int)ICDErrorCode.InvalidParamError, "No team rule " + RuleRef);
            Store.FromItem(Item, row, Field);
            return ReturnCodes.NoErrors;
        }
    }

    // A team's department filter (rsFORCEModifyTeamDepartment).
    public class ExtSourceRuleItemRequestClass : Request<ExtSourceRuleItemClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            return ExtSourceRuleGroupRequestClass.UpdateRule(this, RequestSubTypes.ReqSTypeExtSourceRuleItemUpdate, "ExtSourceRuleItem", Current.SourceRuleUniqueRef, Current, "PropertyValue");
        }
    }
}
