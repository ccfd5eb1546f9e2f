/*
 * Holds shared constants for the web admin pages as public static fields, plus three small helpers
 * for bullet text, error text and button attributes. Most fields are static but not readonly, so
 * they can be reassigned at run time. The composed tag strings are built once from their parts
 * when the class is first used, and they do not follow later changes to those parts.
 */
using System;
using System.Web.UI.WebControls;


public class CommonDefs
{
    // Mutex object lock timeout
    public static int LOCK_TIMEOUT = 5000;

    // COM result and boolean values
    public const int S_OK = 0;
    /// <summary>
    /// S_FALSE and FAIL share WinSystemError, so a caller cannot tell them apart by value.
    /// </summary>
    public static BRADATOR.ReturnCodes S_FALSE = BRADATOR.ReturnCodes.WinSystemError;
    public static BRADATOR.ReturnCodes FAIL = BRADATOR.ReturnCodes.WinSystemError;
    public static BRADATOR.ReturnCodes ECUNEXPECTED = BRADATOR.ReturnCodes.ErrExceptions;
    public static int TRUE = 1;

    public static string ATTENDANT_SERVER_STATS_PAGE_WINDOW_NAME  = "attendant_server_stats_wind";
    public static string LDAP_PLUGIN_STATS_PAGE_WINDOW_NAME       = "ldap_plugin_stats_wind";

    public static string RULE_OPERATOR_LIKE                       = "like";
    public static string LIKE_OPERATOR_POSTFIX                    = "%";

    public static string ASTERISK_STR                             = "*";
    public static string QUESTION_MARK_STR                        = "?";

    /// <summary>
    /// Takes the value of LIKE_OPERATOR_POSTFIX, so it is "%".
    /// </summary>
    public static string PERCENTAGE_STR                           = LIKE_OPERATOR_POSTFIX;
    public static string UNDERSCORE_STR                           = "_";                                                                                      

    public static bool GLOBAL_FOUCS_ON_ERROR_SETTING              = true;

    public static string CCM_SYNC_REPORT_PAGE_WINDOW_NAME         = "cucm_sync_report_wind";

    /// <summary>
    /// Names of the sync report's root element, its child elements and their attributes.
    /// </summary>
    public static string SYNC_REPORT_ROOT_ELEMENT                 = "AXLSync";
    public static string SYNC_REPORT_SYNC_STATUS_ELEMENT          = "SyncStatus";
    public static string SYNC_REPORT_TEMPLATE_DEVICE_ELEMENT      = "TemplateDevice";
    public static string SYNC_REPORT_USER_VALIDATION_ELEMENT      = "UserValidation";
    public static string SYNC_REPORT_DEVICE_SYNC_ELEMENT          = "DeviceSync";
    public static string SYNC_REPORT_DEVICE_ASSOCIATION_ELEMENT   = "DeviceAssociation";

    public static string SYNC_REPORT_NAME_ELEMENT                 = "Name";
    public static string SYNC_REPORT_USER_ELEMENT                 = "User";
    public static string SYNC_REPORT_DN_ELEMENT                   = "DN";
    public static string SYNC_REPORT_TYPE_ELEMENT                 = "Type";
    public static string SYNC_REPORT_COUNT_ELEMENT                = "Count";

    public static string SYNC_REPORT_STATUS_ATTRIB                = "Status";
    public static string SYNC_REPORT_START_TDS_ATTRIB             = "StartTDS";
    public static string SYNC_REPORT_END_TDS_ATTRIB               = "EndTDS";
    public static string SYNC_REPORT_ERROR_CODE_ATTRIB            = "ErrorCode";
    public static string SYNC_REPORT_ERROR_DESCRIPTION_ATTRIB     = "ErrorDescription";

    // Some default string values for imgButton beahvior
    public static string DEFAULT_IMG_BTN_ONMOUSEOVER              = "this.style.background='#336666'";
    /// <summary>
    /// Inline script strings that set the element's background colour, suited as onmouseover and
    /// onmouseout values for AddButtonAttributes.
    /// </summary>
    public static string DEFAULT_IMG_BTN_ONMOUSEOUT               = "this.style.background='silver'";

    // Default version for Cisco related controls
    public static string DEFAULT_CISCO_VERSION                    = "6";

    // Different source types as indicated by system parameters
    public static string CCM_SOURCE_TYPE                          = "CCM";
    public static string CCMH_SOURCE_TYPE                         = "CCMH";

    // Configuration types of the external source header and properties (ICDConfigurationType values)
    public static int CD_EXT_SOURCE_DETAILS                       = 40;
    public static int CD_EXT_SOURCE_PROP                          = 72;


    // Call Connect info
    public static string WEB_ADMIN                                = "WEB_ADM_";    // In tag
    public static string DEFAULTS                                 = "DEFS_";       // In tag
    public static string VERSION                                  = "VER_";        // In tag

    public static string CALL_CONNECT                             = "CC_";         // In registry
    /// <summary>
    /// Static initializers run in declaration order, so these parts must stay above their uses; a
    /// part declared below would still be null here and add nothing. Traced: CALL_CONNECT_WEB_ADMIN
    /// is "CC_WEB_ADM_", the version tag is "CC_WEB_ADM_VER_" and the defaults tag is
    /// "CC_WEB_ADM_DEFS_".
    /// </summary>
    public static string CALL_CONNECT_WEB_ADMIN                   = CALL_CONNECT + WEB_ADMIN;
    public static string CALL_CONNECT_WEB_ADMIN_VERSION           = CALL_CONNECT_WEB_ADMIN + VERSION;
    public static string CALL_CONNECT_WEB_ADMIN_DEFAULTS          = CALL_CONNECT_WEB_ADMIN + DEFAULTS;

    public static string REG_VAL_SYSTEM                           = "System";
    public static string REG_VAL_AUTOUPGRADE_RETRY_COUNT          = "AutoUpgrade Retry Count";

    // Arc database info
    public static string ARC_DATABASE                             = "ARC_DB_";           // In tag
    public static string ENVIRONMENT_PROPERTIES                   = "ENV_PROPS_";        // In tag
    /// <summary>
    /// Built the same way: "WEB_ADM_ARC_DB_", and with the environment part added,
    /// "WEB_ADM_ARC_DB_ENV_PROPS_".
    /// </summary>
    public static string WEB_ADMIN_ARC_DATABASE                   = WEB_ADMIN + ARC_DATABASE;
    public static string WEB_ADMIN_ARC_DATABASE_ENVIRONMENT_PROPERTIES 
                                                                  = WEB_ADMIN_ARC_DATABASE + ENVIRONMENT_PROPERTIES;

    // Cisco Version value name
    public static string VAL_CISCO_VERSION                        = "CiscoVersion";

    //Constructor
    public CommonDefs()
    {
    }

    /// <summary>
    /// Prefixes the text with the BULLET string and two spaces, so "Name" becomes BULLET + "
    /// Name".
    /// </summary>
    public static string AppendBulletBeforeStr(string str)
    {
        return stringconstants.BULLET + "  " + str;
    }


    /// <summary>
    /// Only ErrServerConnection gets its own text; every other code, NoErrors included, maps to the
    /// general server error text.
    /// </summary>
    public static string GetCommonErrorString(BRADATOR.ReturnCodes Error)
    {
        switch(Error)
        {
            case BRADATOR.ReturnCodes.ErrServerConnection:
                return stringconstants.TEXT_SERVER_CONN_ERROR;
            default: 
                return stringconstants.TEXT_SERVER_ERROR;
        }
    }

    /// <summary>
    /// Either button may be null and is then skipped; when both are given, both get the same
    /// attribute. The ref parameters are never reassigned here.
    /// </summary>
    public static void AddButtonAttributes(ref Button CmdBtn, ref ImageButton ImgBtn, string key, string value)
    {
        if(CmdBtn != null)
            CmdBtn.Attributes.Add(key, value);

        if(ImgBtn != null)
            ImgBtn.Attributes.Add(key, value);
    }
}
