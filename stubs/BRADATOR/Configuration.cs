// Stand-in for the BRADATOR server (see README): configuration queries, environment properties and the
// external (CUCM) source: its details, properties and field mappings.
using System;
using System.Collections.Generic;

namespace BRADATOR
{
    public class ConfigurationClass : DataItem, IConfiguration
    {
        public ICDConfigurationType CfgType { get; set; }
        public int MaxRecords { get; set; }
        public string CfgPReference { get; set; }
        public string CfgSReference { get; set; }
    }

    public class ConfigurationRequestClass : Request<ConfigurationClass>, IStandInRequest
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
        };
        IStandInResponse m_Response;

        ConfigurationClass Cfg { get { return m_Items.Count > 0 ? m_Items[0] : null; } }

        // The response object that fits the configuration type asked for, made before the request runs.
        public object Response
        {
            get
            {
                Type t;
                if (m_Response == null && Cfg != null && s_Responses.TryGetValue(Cfg.CfgType, out t))
                    m_Response = (IStandInResponse)Activator.CreateInstance(t);
                return m_Response;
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

    public class EnvironmentPropertyResponseClass : Response<EnvironmentPropertyClass>, IEnvironmentPropertyResponse
    {
        public new IEnvironmentProperty ResponseItem { get { return Current; } }
    }

    public class ExtSourcePropClass : DataItem, IExtSourceProp
    {
        public string SourceUniqueRef { get; set; }
        public string PropertyName { get; set; }
        public string PropertyData { get; set; }
    }

    public class ExtSourcePropResponseClass : Response<ExtSourcePropClass>
    {
    }

    public class ExtSourceDetailsClass : DataItem, IExtSourceDetails
    {
        public string SourceUniqueRef { get; set; }
        public string SourceType { get; set; }
        public string SourceActive { get; set; }
    }

    public class ExtSourceDetailsResponseClass : Response<ExtSourceDetailsClass>, IExtSourceDetailsResponse
    {
    }

    public class ExtSourceDetailsRequestClass : Request<ExtSourceDetailsClass>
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
    }

    public class ExtSourceMappingResponseClass : Response<ExtSourceMappingClass>, IExtSourceMappingResponse
    {
    }

    public class ExtSourceMappingRequestClass : Request<ExtSourceMappingClass>
    {
    }

    public class EnvironmentPropertyRequestClass : Request<EnvironmentPropertyClass>
    {
    }

    // The server's defaults (store table DefaultDetails, one row).
    public class DefaultDetailsClass : DataItem, IDefaultDetails
    {
        public string ResourceGroupUnique { get; set; }
    }

    public class DefaultDetailsResponseClass : Response<DefaultDetailsClass>, IDefaultDetailsResponse, DefaultDetailsResponse
    {
    }
}
