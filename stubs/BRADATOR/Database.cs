// Stand-in for the BRADATOR server (see README): the registry key of the database settings (table Database:
// Server, Login, Password, Database) read and saved by dbmgt, and the database repair. No database is touched.
using System.Collections.Generic;

namespace BRADATOR
{
    public class StringProperty : DataItem, IProperty
    {
        public DataTypes PropertyType { get { return DataTypes.StringDataType; } }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
    }

    public class RegistryKeyClass : DataItem
    {
        readonly InfoObject<StringProperty> m_Values = new InfoObject<StringProperty>();

        public ICollection Values { get { return m_Values; } }

        public List<StringProperty> Items { get { return m_Values.Items; } }
    }

    public class RegistryKeyRequestClass : Request<RegistryKeyClass>, IStandInRequest
    {
        static readonly string[] s_DatabaseValues = { "Server", "Login", "Password", "Database" };

        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            Dictionary<string, string> row = Store.Rows("Database").Count > 0 ? Store.Rows("Database")[0] : null;
            if (RequestType != RequestTypes.ReqTypeRegistryControl || row == null)
                return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request not supported: " + RequestType);
            switch (RequestSubType)
            {
                case RequestSubTypes.ReqSTypeDatabaseSettingsGet:
                    RegistryKeyClass key = new RegistryKeyClass();
                    key.Items.Clear();
                    foreach (string name in s_DatabaseValues)
                    {
                        string value;
                        key.Items.Add(new StringProperty { PropertyName = name, PropertyValue = row.TryGetValue(name, out value) ? value : string.Empty });
                    }
                    SetItems(new[] { key });
                    return ReturnCodes.NoErrors;
                case RequestSubTypes.ReqSTypeDatabaseSettingsSave:
                    foreach (RegistryKeyClass k in m_Items)
                        foreach (StringProperty p in k.Items)
                            if (System.Array.IndexOf(s_DatabaseValues, p.PropertyName) >= 0)
                                row[p.PropertyName] = p.PropertyValue ?? string.Empty;
                    Store.Log("Database settings saved: server " + row["Server"] + ", login " + row["Login"]);
                    return ReturnCodes.NoErrors;
                case RequestSubTypes.ReqSTypeRepairDatabase:
                    // The repair needs the database to itself: the attendant server and the LDAP plug-in must be stopped.
                    foreach (ServerTypes server in new[] { ServerTypes.ServerTypeAttendant, ServerTypes.ServerTypeLDAPPlugin })
                        if (Servers.IsRunning(Servers.Row(server)))
                            return SetError(ReturnCodes.ErrRequestNotExecuted, -1, "Stop the attendant server and the LDAP plug-in first");
                    row["RepairStarted"] = System.DateTime.Now.ToString("s");
                    Store.Log("Database repair started on " + row["Server"]);
                    return ReturnCodes.NoErrors;
            }
            return SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidParamError, "Request sub-type not supported: " + RequestSubType);
        }
    }
}
