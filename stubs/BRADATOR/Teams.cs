// Stand-in for the BRADATOR server (see README): operators' team configuration, directory groups (teams)
// and the external source's team profiles (rule headers, groups and items).
using System.Collections.Generic;

namespace BRADATOR
{
    public class AgentDetailsResponseClass : Response<AgentDetailsClass>, AgentDetailsResponse
    {
        // The agents are in table Agent; CfgPReference names one agent (AgentUniqueRef).
        public override void Load(ConfigurationClass Cfg)
        {
            var found = new List<AgentDetailsClass>();
            foreach (var row in Store.Rows("Agent"))
            {
                if (!string.IsNullOrEmpty(Cfg.CfgPReference) && row["AgentUniqueRef"] != Cfg.CfgPReference)
                    continue;
                if (Cfg.MaxRecords > 0 && found.Count >= Cfg.MaxRecords)
                    break;
                found.Add(Store.ToItem<AgentDetailsClass>(row));
            }
            SetItems(found);
        }
    }

    public class DirectoryGroupDetailsClass : DataItem, IDirectoryGroupDetails
    {
        public string GroupName { get; set; }
    }

    public class DirectoryGroupDetailsResponseClass : Response<DirectoryGroupDetailsClass>, DirectoryGroupDetailsResponse
    {
    }

    public class AgentTeamConfigurationClass : DataItem, IAgentTeamConfiguration
    {
        public object AgentDetails { get; set; }
        public DirectoryGroupDetailsResponse DirectoryGroupDetails { get; set; }
    }

    public class AgentTeamConfigurationRequestClass : Request<AgentTeamConfigurationClass>
    {
        public new IAgentTeamConfiguration RequestItem { get { return Current; } }
    }

    public class ExtSourceRuleGroupClass : DataItem, IExtSourceRuleGroup
    {
        public string SourceRuleUniqueRef { get; set; }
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
        public string PropertyValue { get; set; }
        public string RuleOperator { get; set; }
    }

    public class ExtSourceRuleGroupResponseClass : Response<ExtSourceRuleGroupClass>
    {
    }

    public class ExtSourceRuleItemResponseClass : Response<ExtSourceRuleItemClass>
    {
    }

    public class ExtSourceRuleHeaderResponseClass : Response<ExtSourceRuleHeaderClass>
    {
        // The headers whose property IndexKey holds one value each, as a key collection.
        public ReturnCodes GetIndex(string IndexKey, out IKeyCollection KeyCollection)
        {
            KeyCollectionClass keys = new KeyCollectionClass();
            var prop = typeof(ExtSourceRuleHeaderClass).GetProperty(IndexKey);
            foreach (ExtSourceRuleHeaderClass h in m_Items)
                keys.AddItem(prop.GetValue(h, null));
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

    public class ExtSourceTeamConfigRequestClass : Request<ExtSourceTeamConfigClass>
    {
    }
}
