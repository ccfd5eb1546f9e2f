// Stand-in for the BRADATOR server (see README): configuration queries, environment properties and the
// external (CUCM) source: its details, properties and field mappings.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRADATOR
{
    public class ConfigurationClass : DataItem, IConfiguration
    {
        public ICDConfigurationType CfgType { get; set; }
        public int MaxRecords { get; set; }
        public string CfgPReference { get; set; }
        public string CfgSReference { get; set; }
    }

    public class ConfigurationRequestClass : Request<ConfigurationClass>, ConfigurationRequest, IStandInRequest
    {
        static readonly Dictionary<ICDConfigurationType, Type> s_Responses = new Dictionary<ICDConfigurationType, Type>
        {
            { ICDConfigurationType.EnvironmentPropConfiguration, typeof(EnvironmentPropertyResponseClass) },
            { ICDConfigurationType.ExtSourcePropConfiguration, typeof(ExtSourcePropResponseClass) },
            { ICDConfigurationType.ExtSourceDetailsConfiguration, typeof(ExtSourceDetailsResponseClass) },
            { ICDConfigurationType.ExtSourceMappingConfiguration, typeof(ExtSourceMappingResponseClass) },
            { ICDConfigurationType.AgentConfiguration, typeof(AgentDetailsResponseClass) },
            { ICDConfigurationType.HuntDeviceConfiguration, typeof(HuntDeviceDetailsResponseClass) },
            { ICDConfigurationType.DefaultDetailsConfiguration, typeof(DefaultDetailsResponseClass) },
            { ICDConfigurationType.QueueConfiguration, typeof(QueueConfigurationItemsResponseClass) },
            { ICDConfigurationType.ExtSourceRuleGroupConfiguration, typeof(ExtSourceRuleGroupResponseClass) },
            { ICDConfigurationType.FilterItemConfiguration, typeof(FilterItemDetailsResponseClass) },
            { ICDConfigurationType.BHBreaksConfiguration, typeof(BHBreaksConfigurationItemsResponseClass) },
        };
        IStandInResponse m_Response;

        ConfigurationClass Cfg { get { return m_Items.Count > 0 ? m_Items[0] : null; } }

        public new IConfiguration RequestItem { get { return Cfg; } }

        // The response object that fits the configuration type asked for, made before the request runs.
        public IResponse Response
        {
            get
            {
                Type t;
                if (m_Response == null && Cfg != null && s_Responses.TryGetValue(Cfg.CfgType, out t))
                    m_Response = (IStandInResponse)Activator.CreateInstance(t);
                return (IResponse)m_Response;
            }
        }

        public ReturnCodes GetItemFromIndex(string IndexKey, string InfoItemKey, out IDataItem Item)
        {
            Item = null;
            return m_Response != null ? m_Response.GetItemFromIndex(IndexKey, InfoItemKey, out Item) : ReturnCodes.ErrNoData;
        }

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (Response == null)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "Configuration type not supported: " + Cfg.CfgType);
            m_Response.Load(Cfg);
            return ReturnCodes.NoErrors;
        }
    }

    public class EnvironmentPropertyClass : DataItem, IEnvironmentProperty
    {
        public string PropertyName { get; set; }
        public string PropertyUnique { get; set; }
        public int PropertyValue { get; set; }
        public string PropertyData { get; set; }
    }

    public class EnvironmentPropertyResponseClass : Response<EnvironmentPropertyClass>, EnvironmentPropertyResponse
    {
        public new IEnvironmentProperty ResponseItem { get { return Current; } }
    }

    public class ExtSourcePropClass : DataItem, IExtSourceProp
    {
        public string SourceUniqueRef { get; set; }
        public string PropertyName { get; set; }
        public string PropertyData { get; set; }
    }

    public class ExtSourcePropResponseClass : Response<ExtSourcePropClass>, ExtSourcePropResponse
    {
        public new IExtSourceProp ResponseItem { get { return Current; } }
    }

    public class ExtSourceDetailsClass : DataItem, IExtSourceDetails
    {
        public string SourceUniqueRef { get; set; }
        public string SourceType { get; set; }
        public string SourceActive { get; set; }
        public string SourceDescription { get; set; }
        public string SourceDataAccess { get; set; }
    }

    public class ExtSourceDetailsResponseClass : Response<ExtSourceDetailsClass>, ExtSourceDetailsResponse
    {
    }

    public class ExtSourceMappingClass : DataItem, IExtSourceMapping
    {
        public string SourceMappingUniqueRef { get; set; }
        public string SourceUniqueRef { get; set; }
        public string SourceTable { get; set; }
        public string SourceProperty { get; set; }
        public string DestinationTable { get; set; }
        public string DestinationProperty { get; set; }
        public string DirectionType { get; set; }
        public string DefaultValue { get; set; }
        public string SourceMappingDescription { get; set; }

        // NoErrors when the other mapping holds the same source and destination (the unique reference aside).
        public ReturnCodes CompareTo(uint Item, DataSourceTypes ItemType, bool IgnoreUnique)
        {
            var other = FromHandle(Item) as ExtSourceMappingClass;
            return other != null && other.SourceProperty == SourceProperty && other.DestinationTable == DestinationTable && other.DestinationProperty == DestinationProperty
                ? ReturnCodes.NoErrors : ReturnCodes.ErrNoData;
        }
    }

    public class ExtSourceMappingResponseClass : Response<ExtSourceMappingClass>, IExtSourceMappingResponse
    {
    }

    // Sets (creates) or deletes environment properties by name and owner (PropertyUnique). Items without a name
    // (one added and not filled in) are left out.
    public class EnvironmentPropertyRequestClass : Request<EnvironmentPropertyClass>, EnvironmentPropertyRequest, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            if (RequestSubType != RequestSubTypes.ReqSTypeEnvPropUpdate && RequestSubType != RequestSubTypes.ReqSTypeEnvPropDelete)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
            var rows = Store.Rows("EnvironmentProperty");
            foreach (EnvironmentPropertyClass item in m_Items)
            {
                if (string.IsNullOrEmpty(item.PropertyName))
                    continue;
                var row = rows.Find(r => r.ContainsKey("PropertyUnique") && r["PropertyName"] == item.PropertyName && r["PropertyUnique"] == item.PropertyUnique);
                if (RequestSubType == RequestSubTypes.ReqSTypeEnvPropDelete)
                {
                    rows.Remove(row);
                    continue;
                }
                if (row == null)
                    rows.Add(row = new Dictionary<string, string>());
                Store.FromItem(item, row, "PropertyName", "PropertyUnique", "PropertyValue", "PropertyData");
            }
            return ReturnCodes.NoErrors;
        }
    }
}
