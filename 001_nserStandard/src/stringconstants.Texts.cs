/*
 * Holds the display text of an administration web interface as public static string fields of the
 * partial class stringconstants, grouped by region into titles, menu entries, fieldset captions,
 * labels, button text, dialog and validation messages, sync status values and fault descriptions.
 * Nothing here computes or checks anything; the only logic is that some fields are built by
 * concatenation from CMN_CM_FULL_ABBREVIATION or from other labels when the type is initialized.
 * Static field initializers run in textual order within this file, so a field that others are
 * built from must stay above them. Because the fields are neither const nor readonly, any code can
 * reassign them at run time, they cannot serve as switch case labels or attribute arguments, and
 * derived strings keep whatever values existed at initialization.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

#endregion

public partial class stringconstants
{
    #region Misc strings

    public static string BULLET = "▪";
    /// <summary>
    /// Changing this full-name form affects only code that reads the field directly, because no
    /// initializer in this file concatenates it.
    /// </summary>
    public static string CMN_CM_FULL = "Calranex Unified Communication Manager";
    /// <summary>
    /// Every concatenated field below that mentions the abbreviation is built from this one, so it
    /// must stay declared above them: a static field read before its initializer runs is null, and
    /// C# string concatenation treats null as empty. Example: CCMCONNECTIVITY_TITLE is this value
    /// plus " Connectivity"; if this line moved below it, the title would be just " Connectivity".
    /// </summary>
    public static string CMN_CM_FULL_ABBREVIATION = "CUCM";
    public static string CMN_CM_SHORT = "CUC Manager";

    #endregion

    #region Page title strings

    /// <summary>
    /// Two alternative master-page titles; the file holds both and does not itself choose between
    /// them.
    /// </summary>
    public static string MASTER_TITLE_MM = "Calranex Unified Business Attendant Admin";
    public static string MASTER_TITLE_TAP = "Calranex Unified Department Attendant Admin";

    public static string ABOUT_TITLE = "About";
    public static string ADMINISTRATORMANAGEMENT_TITLE = "Administrator Management";
    /// <summary>
    /// The concatenation runs once, when the type is initialized, so reassigning
    /// CMN_CM_FULL_ABBREVIATION later at run time leaves this title with the earlier abbreviation.
    /// </summary>
    public static string CCMCONNECTIVITY_TITLE = CMN_CM_FULL_ABBREVIATION + " Connectivity";
    public static string CCMSYNCHRONIZATION_TITLE = "Directory Synchronization";
    public static string CTGATEWAY_TITLE = "System Device Management";
    public static string ACDEVICES_TITLE = "Attendant Console Device Management";
    public static string DATABASE_TITLE = "Database Management";
    public static string GENERALPROPERTIES_TITLE = "General Properties";
    public static string LDAPLOGGINGMANAGEMENT = "Northwind LDAP Server Logging Management";
    public static string LDAPSERVICEMANAGEMENT = "Northwind LDAP Service Management";
    public static string LICENSEMANAGEMENT_TITLE = "License Management";
    public static string LOGON = "Logon";
    public static string OPERTATORMANAGEMENT = "Operator Management";
    public static string PARKDEVICES_TITLE = "Park Devices Management";
    public static string QUEUEDEVICES_TITLE = "Queue Management";
    /// <summary>
    /// Same literal as MENU_LOGGINGMANAGEMENT and FLD_LOGGINGMANAGEMENT, but each is its own field,
    /// so editing one leaves the others unchanged; the same applies to the service management
    /// texts.
    /// </summary>
    public static string ARCSERVERLOGGINGMANAGEMENT_TITLE = "Logging Management";
    public static string ARCSERVERSERVICEMANAGEMENT_TITLE = "Service Management";
    public static string SERVICEDEVICES_TITLE = "Service Devices Management";
    /// <summary>
    /// Built the same way as MENU_SYNCHRONIZEWITHCCM and IMAGE_BTN_SYNCHRONIZEWITHCCM; the three
    /// are computed separately and stay equal only while none of them is reassigned.
    /// </summary>
    public static string SYNCHRONIZEWITHCCM_TITLE = "Synchronize with " + CMN_CM_FULL_ABBREVIATION;
    public static string CCM_SYNC_REPORT_TITLE = CMN_CM_FULL_ABBREVIATION + " Sync Report";
    public static string LDAP_DIRCONNECT_TITLE = "LDAP Directory Connectivity";
    /// <summary>
    /// The abbreviation is written into this literal rather than taken from
    /// CMN_CM_FULL_ABBREVIATION, so a change to that field does not reach this title.
    /// </summary>
    public static string CUCM_UPGRADESOURCE_TITLE = "CUCM Auto Upgrade";

    #endregion

    #region Left menu item strings

    /// <summary>
    /// Four section captions, set apart by a blank line from the item captions that follow; the
    /// file records no menu hierarchy, only the texts.
    /// </summary>
    public static string MENU_ENGINEERING = "Engineering";
    public static string MENU_SYSTEMCONFIGURATION = "System Configuration";
    public static string MENU_USERCONFIGURATION = "User Configuration";
    public static string MENU_HELP = "Help";

    public static string MENU_LOGOFF = "Log Off";
    public static string MENU_ADMINISTRATORMANAGEMENT = "Administrator Management";
    public static string MENU_DATABASEMANAGEMENT = "Database Management";
    public static string MENU_SERVICEMANAGEMENT = "Service Management";
    /// <summary>
    /// Produces the same text as CCMCONNECTIVITY_TITLE because both concatenate the same
    /// abbreviation with " Connectivity".
    /// </summary>
    public static string MENU_CALLMANAGERCONNECTIVITY = CMN_CM_FULL_ABBREVIATION + " Connectivity";
    public static string MENU_LOGGINGMANAGEMENT = "Logging Management";
    public static string MENU_CALLMANAGERSYNCHRONIZATION = "Directory Synchronization";
    public static string MENU_GENERALPROPERTIES = "General Properties";
    public static string MENU_QUEUEMANAGEMENT = "Queue Management";
    public static string MENU_OPERATORMANAGEMENT = "Operator Management";
    public static string MENU_THISPAGE = "This Page";
    public static string MENU_LICENSING = "Licensing";
    public static string MENU_CONTENTS = "Contents";
    public static string MENU_ABOUT = "About";
    /// <summary>
    /// Hold the same words as FLD_ARCSERVER and FLD_ARCLDAPSERVER, but as independent literals
    /// rather than one built from the other.
    /// </summary>
    public static string MENU_ARCSERVER = "Calranex Unified Attendant Server";
    public static string MENU_ARCLDAPSERVER = "Calranex Unified Attendant LDAP Plug-in";
    public static string MENU_SYNCHRONIZEWITHCCM = "Synchronize with " + CMN_CM_FULL_ABBREVIATION;
    public static string MENU_CTGATEWAYDEVICES = "CT Gateway Devices";
    public static string MENU_SERVICEDEVICES = "Service Devices";
    public static string MENU_PARKDEVICES = "Park Devices";

    #endregion

    #region Page fieldset strings

    /// <summary>
    /// Fieldset captions; several repeat title or menu text, for example
    /// FLD_CALLMANAGERSYNCHRONIZATION equals CCMSYNCHRONIZATION_TITLE, yet each is a separate
    /// literal to be edited on its own.
    /// </summary>
    public static string FLD_STATUS = "Status";
    public static string FLD_GENERAL = "General";
    public static string FLD_CONNECTIVITY = "Connectivity";
    public static string FLD_CALLMANAGERSYNCHRONIZATION = "Directory Synchronization";
    public static string FLD_DIRECTORYIMPORT = "Directory Import";
    public static string FLD_AUTOSYNCHRONIZATION = "Auto Synchronization";
    public static string FLD_SCHEDULESETTINGS = "Schedule Settings";
    public static string FLD_CTGATEWAY = "CT Gateway Devices";
    public static string FLD_DATABASE = "Database";
    /// <summary>
    /// The doubled backslash is a C# escape, so the stored text has a single backslash between
    /// Internal and External.
    /// </summary>
    public static string FLD_INTERNALEXTERNALACCESS = "Internal\\External Access";
    /// <summary>
    /// FAC and CMC are the abbreviations spelled out in LBL_FORCEDAUTHORIZATIONCODE and
    /// LBL_CLIENTMATTERCODE.
    /// </summary>
    public static string FLD_DEFAULT_FAC_CMC = "Default FAC and CMC Settings";
    public static string FLD_RECALLTIMERS = "Recall Timers";
    public static string FLD_NIGHTSERVICEWORKINDDAYS = "Working Days";
    public static string FLD_ARCLDAPSERVER = "Calranex Unified Attendant LDAP Plug-in";
    public static string FLD_PARKDEVICES = "Park Devices";
    public static string FLD_EMERGENCY = "Emergency";
    public static string FLD_OVERFLOW = "Overflow";
    public static string FLD_NIGHTSERVICE = "Night Service";
    public static string FLD_ARCSERVER = "Calranex Unified Attendant Server";
    public static string FLD_SERVICEDEVICES = "Service Devices";
    public static string FLD_TEMPLATEDEVICE = "Template Device";
    public static string FLD_QUEUELOCATIONS = "Queue Locations";
    public static string FLD_DEVICE_INFO = "Device Information";
    public static string FLD_SEL_DEV_LINE = "Select device";
    public static string FLD_AC_DEVICES = "Attendant Console Devices";
    public static string FLD_SERVICEMANAGEMENT = "Service Management";
    public static string FLD_LOGGINGMANAGEMENT = "Logging Management";
    public static string FLD_LICENSES = "Licenses";
    public static string FLD_PRODUCTDETAILS = "Product Details";
    public static string FLD_REGISTRATION_KEY = "Registration Key";
    public static string FLD_REGISTRATION_FILE = "Registration File";
    public static string FLD_SERVERACTIVITY = "Server Activity";
    public static string FLD_SERVERSTATUS = "Server Status";
    /// <summary>
    /// Built from CMN_CM_FULL_ABBREVIATION, as is FLD_CUCM_CONNECTION_VALIDATION below; both rely
    /// on that field being declared earlier in the file.
    /// </summary>
    public static string FLD_CALLMANAGERLINK = CMN_CM_FULL_ABBREVIATION + " Link";
    public static string FLD_CONFIGURATION_DATABASE = "Configuration Database";
    public static string FLD_LOGGING_DATABASE = "Logging Database";
    public static string FLD_NETWORK = "Network";
    public static string FLD_PRIMARYSERVER = "Primary Server";
    public static string FLD_TEAMFILTERING = "Directory Filtering";
    public static string FLD_SYNC_STATUS = "Sync Status";
    public static string FLD_CUCM_CONNECTION_VALIDATION = CMN_CM_FULL_ABBREVIATION + " Connection Validation";
    public static string FLD_DEVICE_SYNC = "Device Sync";
    public static string FLD_END_USER_PROFILE = "End User Profile";
    public static string FLD_LDAP_SYSTEM_CONFIG = "LDAP System Configuration";
    /// <summary>
    /// Although the field name refers to the manager, its text is only "Route Partition" and no
    /// abbreviation is concatenated.
    /// </summary>
    public static string FLD_CUCM_ROUTE_PARTITION = "Route Partition";
    public static string FLD_CONNECTION = "Connection";
    public static string FLD_AUTHENTICATION = "Authentication";
    public static string FLD_CONTAINER = "Container";
    public static string FLD_AUTOUPGRADE_REQUIRED = "Auto Upgrade Required";
    public static string FLD_AUTOUPGRADE_STATUS = "Auto Upgrade Status";
    public static string FLD_AUTOUPGRADE_ACTIVITIES = "Auto Upgrade Activities";
    /// <summary>
    /// The text reads "Contact Synchronization", matching the wording of
    /// TEXT_ENABLECONTACTSYNCHRONIZATION and LBL_CUCMUPGRADE_ENABLED rather than the field name.
    /// </summary>
    public static string FLD_AUTOUPGRADE_EXTSOURCE = "Contact Synchronization";
    public static string FLD_AUTOUPGRADE_POSTUPGRADE = "Post Auto Upgrade Activities";

    #endregion

    #region Label strings

    /// <summary>
    /// Most labels end with a colon; the variants suffixed _2 or 2 hold the same words without it,
    /// so the form is chosen by whether a colon is wanted in the output.
    /// </summary>
    public static string LBL_OLDPASSWORD = "Old password:";
    public static string LBL_NEWPASSWORD = "New password:";
    public static string LBL_CONFIRMNEWPASSWORD = "Confirm new password:";
    /// <summary>
    /// Both prepend the abbreviation, giving the abbreviation followed by " name:" and " port:"
    /// respectively.
    /// </summary>
    public static string LBL_MACHINENAME = CMN_CM_FULL_ABBREVIATION + " name:";
    public static string LBL_PORT = CMN_CM_FULL_ABBREVIATION + " port:";
    public static string LBL_USERNAME = "Username:";
    public static string LBL_PASSWORD = "Password:";
    public static string LBL_TYPE = "Type:";
    public static string LBL_EVERY = "Every:";
    public static string LBL_EVERY_2 = "Every";
    public static string LBL_STARTDATE = "Start date:";
    public static string LBL_STARTTIME = "Start time:";
    public static string LBL_FROM = "From:";
    public static string LBL_TO = "To:";
    public static string LBL_SERVER = "Server:";
    /// <summary>
    /// The digit-length labels pair with VALIDATION_MAX_MIN_LENGTH and
    /// LBL_INPUT_FORMAT_MAXINTERNAL, which state how the minimum relates to the maximum; the texts
    /// only describe the rule.
    /// </summary>
    public static string LBL_MIN_INT_DEVICE_DIGIT_LENGTH = "Minimum internal device digit length:";
    public static string LBL_MAX_INT_DEVICE_DIGIT_LENGTH = "Maximum internal device digit length:";
    public static string LBL_MIN_INT_DEVICE_DIGIT_LENGTH_2 = "Minimum internal device digit length";
    public static string LBL_MAX_INT_DEVICE_DIGIT_LENGTH_2 = "Maximum internal device digit length";
    public static string LBL_EXTERNAL_ACCESS_NUMBER = "External access number:";
    public static string LBL_EXT_INTERNATIONALACCESSNUMBER = "External international access number:";
    public static string LBL_EXT_AREACODE = "External area code:";
    public static string LBL_FORCEDAUTHORIZATIONCODE = "Forced authorization code (FAC):";
    public static string LBL_FORCEDAUTHORIZATIONCODE_2 = "Forced authorization code (FAC)";
    public static string LBL_CLIENTMATTERCODE = "Client matter code (CMC):";
    public static string LBL_CLIENTMATTERCODE_2 = "Client matter code (CMC)";
    /// <summary>
    /// The recall labels give seconds as the unit; the accepted range 0 to 255, with 0 meaning
    /// disabled, appears in LBL_INPUT_FORMAT_0TO255 and the VALIDATION_*RECALL messages.
    /// </summary>
    public static string LBL_HOLDRECALL = "Hold recall (secs):";
    public static string LBL_HOLDRECALL_2 = "Hold recall (secs)";
    public static string LBL_TRANSFERRECALL = "Transfer recall (secs):";
    public static string LBL_TRANSFERRECALL_2 = "Transfer recall (secs)";
    public static string LBL_PARKRECALL = "Park recall (secs):";
    public static string LBL_PARKRECALL_2 = "Park recall (secs)";
    public static string LBL_WORKINGHOURSFROMTIME = "Working hours from time:";
    public static string LBL_WORKINGHOURSTOTIME = "Working hours to time:";
    public static string LBL_LOGGINGLEVEL = "Logging level:";
    /// <summary>
    /// Uses a bare ampersand, while LBL_SERVICELOGGINGPATHANDFILENAME stores the HTML entity; the
    /// two render alike only if this one is HTML-encoded on output and that one is written raw.
    /// </summary>
    public static string LBL_LOGGINGPATHANDFILENAME = "Logging path & file name:";
    public static string LBL_NUMBEROFFILES = "Number of files:";
    public static string LBL_LINESPERFILE = "Lines per file:";
    public static string LBL_STATUS = "Status:";
    public static string LBL_REGISTRATIONCODE = "Registration code:";
    public static string LBL_SERIALNUMBER = "Serial number:";
    public static string LBL_REGISTRATIONKEY = "Registration key:";
    public static string LBL_NAME = "Name:";
    public static string LBL_LOGINNAME = "Login name:";
    public static string LBL_CONFIRMPASSWORD = "Confirm password:";
    /// <summary>
    /// The text is "DDI:", the same term used by LBL_QLOCATION, TEXT_DDI and the queue DDI
    /// messages, whatever the field name says.
    /// </summary>
    public static string LBL_LOCATION = "DDI:";
    public static string LBL_PRIORITY = "Priority:";
    public static string LBL_PRIORITY_2 = "Priority";
    public static string LBL_EMERGENCYNUMBER = "Emergency number:";
    public static string LBL_EMERGENCYNUMBER_2 = "Emergency number";
    public static string LBL_OVERFLOWNUMBER = "Overflow number:";
    public static string LBL_OVERFLOWNUMBER_2 = "Overflow number";
    public static string LBL_MAXIMUMCALLS = "Maximum calls:";
    public static string LBL_MAXIMUMCALLS_2 = "Maximum calls";
    public static string LBL_NIGHTSERVICENUBMER = "Night service number:";
    public static string LBL_NIGHTSERVICENUBMER_2 = "Night service number";
    /// <summary>
    /// Stores the entity &amp;amp; rather than a bare ampersand, so it shows as "&amp;" only when
    /// written into markup without further encoding; encoded again it would display the entity text
    /// itself.
    /// </summary>
    public static string LBL_SERVICELOGGINGPATHANDFILENAME = "Service logging path &amp; file name:";
    public static string LBL_CLONEALLDEVICEPROPERTIES = "Copy all device properties from this device:";
    /// <summary>
    /// HH:MM:SS corresponds to the 0-23, 0-59 and 0-59 bounds stated in VALIDATION_TIMEHOURS,
    /// VALIDATION_TIMEMINUTES and VALIDATION_TIMESECONDS.
    /// </summary>
    public static string LBL_TIMEFORMATCAPITALH = "(HH:MM:SS)";
    /// <summary>
    /// Lists the characters allowed in dialled numbers (star, hash and digits), the same set
    /// TEXT_DESTINATION_RANGE quotes; the NUMERIC2 variant allows digits only.
    /// </summary>
    public static string LBL_INPUT_FORMAT_NUMERIC = "(*,#,0-9)";
    public static string LBL_INPUT_FORMAT_NUMERIC2 = "(0-9)";
    public static string LBL_INPUT_FORMAT_MAXINTERNAL = "The value must be less than or equal to maximum internal device digit length";
    /// <summary>
    /// Matches the 0 to 255 bounds in VALIDATION_HOLDRECALL, VALIDATION_TRANSFERRECALL,
    /// VALIDATION_PARKRECALL and VALIDATION_RANGE_0_255; none of these is derived from another, so
    /// a changed bound has to be edited in each literal.
    /// </summary>
    public static string LBL_INPUT_FORMAT_0TO255 = "(0-255, 0 = Disabled)";
    /// <summary>
    /// The 1-12 range here is the same one VALIDATION_DATEMONTH states for months.
    /// </summary>
    public static string LBL_INPUT_FORMAT_1TO12 = "(1-12)";
    /// <summary>
    /// This hint documents both * and ?, while the _CUCM4 form lists only *, so the wildcard set
    /// shown depends on which of the two fields is read.
    /// </summary>
    public static string LBL_DEPTT_SEARCH_FORMAT = "(Wildcard supported. * = 0 or more characters, ? = single character)";
    public static string LBL_DEPTT_SEARCH_FORMAT_CUCM4 = "(Wildcard supported. * = 0 or more characters)";
    public static string LBL_INPUT_WORKINGHOUR_CONDITION = "Working hours from time must be less than working hours to time";
    /// <summary>
    /// The 1-255 and 1-10000000 hints match VALIDATION_SERVER_NUMBEROFFILES,
    /// VALIDATION_SERVER_LINSEPERFILE and the LDAP counterparts, each written out separately.
    /// </summary>
    public static string LBL_NUMBEROFFILES_SERVER = "(1-255)";
    public static string LBL_LINESPERFILE_SERVER = "(1-10000000)";
    /// <summary>
    /// The 1-99 hint agrees with VALIDATION_PRIORITY, VALIDATION_MAXNUMBER and
    /// VALIDATION_RANGE_1_99.
    /// </summary>
    public static string LBL_PRIORITY_QUEUE = "(1-99)";
    public static string LBL_REQUIREDITEMS = "* -indicates required item.";
    public static string LBL_LOGGEDINUSER = "Logged in as:";
    /// <summary>
    /// The four-two-two digit pattern pairs with the month range 1-12 in VALIDATION_DATEMONTH and
    /// the day range 1-31 in VALIDATION_DATEDAY.
    /// </summary>
    public static string LBL_DATEFORMAT_YYYYMMDD = "(YYYY-MM-DD)";
    public static string LBL_DVCNAME = "Device DN";
    public static string LBL_DVCTYPE = "Device Type";
    public static string LBL_OPEID = "ID";
    public static string LBL_LNAME = "Login Name";
    public static string LBL_FNAME = "Full Name";
    public static string LBL_DVCOPTION = "Device Option";
    public static string LBL_QNAME = "Name";
    public static string LBL_QLOCATION = "DDI";
    public static string LBL_QTYPE = "Type";
    public static string LBL_FILENAME_PATH = "File name & path:";
    public static string LBL_RELATEDLINK = "Related Link:";
    public static string LBL_ACTIVECALLS = "Active Call(s):";
    public static string LBL_LOGGEDIN_OPERATORS = "Logged In Operator(s):";
    public static string LBL_ACTIVE_SOURCES = "Active Source(s):";
    public static string LBL_ACTIVE_SYNCHS = "Active Synch(s):";
    /// <summary>
    /// Plain status words; LBL_INITIALIZING has the same text as STATUS_ATTRIB_INITIALIZING, so the
    /// text alone does not show which field supplied it.
    /// </summary>
    public static string LBL_CONNECTED = "Connected";
    public static string LBL_NOTCONNECTED = "Not Connected";
    public static string LBL_NOTAVAILABLE = "Not Available";
    public static string LBL_ACTIVE = "Active";
    public static string LBL_NOTACTIVE = "Not Active";
    public static string LBL_INITIALIZING = "Initializing";
    public static string LBL_STANDBY = "Stand By";
    public static string LBL_TEAM = "Team:";
    public static string LBL_DEPARTMENT = "Department:";
    public static string LBL_MAX_IMPORTED_RECORDS = "Maximum Imported Records:";
    /// <summary>
    /// The zero-disables hint in parenthesized and bare forms, matching the Maximum Imported
    /// Records labels and VALIDATION_ENTER_0_VAL.
    /// </summary>
    public static string LBL_ZERO_DISABLE = "(0 = Disabled)";
    public static string LBL_ZERO_DISABLE2 = "0 = Disabled";
    public static string LBL_MAX_IMPORTED_RECORDS2 = "Maximum Imported Records";
    public static string LBL_UNAVAILABLE = "Unavailable";
    public static string LBL_TEMPLATE_DEV = "Template device:";
    public static string LBL_STARTED_AT = "Started at:";
    public static string LBL_ENDED_AT = "Ended at:";
    public static string LBL_AXL_USER = "AXL user:";
    public static string LBL_TSP_USER = "TSP user:";
    public static string LBL_ERROR_CODE = "Error Code";
    public static string LBL_ERROR_DESCRIPTION = "Error Description";
    public static string LBL_DEVICES_ASSOCIATED = "Devices Associated";
    public static string LBL_USER_NAME = "User Name";
    public static string LBL_ENABLE_LDAP_INTEGRATION = "Enable external LDAP integration";
    public static string LBL_ERROR_CLASS = "Error Class";
    public static string LBL_CUCM_PARTITION_SELECTION = "Select a route partition:";
    public static string LBL_SELECT = "Select";
    /// <summary>
    /// Initialized from LBL_QNAME, so its value is "Name"; this depends on LBL_QNAME appearing
    /// earlier in the file, and a later reassignment of LBL_QNAME does not change it.
    /// </summary>
    public static string LBL_DVCNAME2 = LBL_QNAME;
    /// <summary>
    /// Appends a colon to LBL_DVCNAME, giving "Device DN:", under the same declaration-order rule.
    /// </summary>
    public static string LBL_DVCNAME3 = LBL_DVCNAME + ":";
    public static string LBL_MAC = "MAC";
    public static string LBL_PARTITION = "Partition";
    public static string LBL_NUMBER = "Line Number";
    /// <summary>
    /// LDAP connection labels in colon and no-colon forms; LBL_USER_NAME2 differs from that pattern
    /// by carrying the colon, while LBL_USER_NAME has none.
    /// </summary>
    public static string LBL_DIRECTORYPLATFORM = "Directory Platform:";
    public static string LBL_HOSTNAME = "Host Name:";
    public static string LBL_HOSTPORT = "Host Port:";
    public static string LBL_PROTOCOLVERSION = "Protocol Version:";
    public static string LBL_BASEDN = "Base DN:";
    public static string LBL_OBJECTCLASS = "Object Class:";
    public static string LBL_DIRECTORYPLATFORM2 = "Directory Platform";
    public static string LBL_HOSTNAME2 = "Host Name";
    public static string LBL_HOSTPORT2 = "Host Port";
    public static string LBL_PROTOCOLVERSION2 = "Protocol Version";
    public static string LBL_BASEDN2 = "Base DN";
    public static string LBL_OBJECTCLASS2 = "Object Class";
    public static string LBL_USER_NAME2 = "User Name:";
    public static string LBL_PASSWORD2 = "Password";
    /// <summary>
    /// 2147483647 is the largest Int32 value, so the hint spans the whole positive int range.
    /// </summary>
    public static string LBL_INPUT_FORMAT_1TOMAXINT = "(1-2147483647)";
    /// <summary>
    /// Begins with a lowercase verb, so the text is a fragment that needs something placed before
    /// it to read as a sentence; it also writes the abbreviation literally.
    /// </summary>
    public static string LBL_ACDDEVICES_DEVICENOTFOUND = "indicates a problem while loading device information from CUCM";
    /// <summary>
    /// Enabled and disabled captions for the same setting; which one is shown is not decided here.
    /// </summary>
    public static string LBL_CUCMUPGRADE_ENABLED = "Contact synchronization enabled";
    public static string LBL_CUCMUPGRADE_DISABLED = "Contact synchronization disabled";
    public static string LBL_CUCMUPGRADE_DESCRIPTION = "Description";

    #endregion

    #region Button image name strings

    /// <summary>
    /// Despite the IMAGE_ prefix, every value in this region is ordinary caption text, and
    /// IMAGE_BTN_UPDATE holds the same text as BTN_SUBMIT.
    /// </summary>
    public static string IMAGE_ABOUTPAGE = "Welcome";
    public static string IMAGE_BTN_UPDATE = "Submit";
    public static string IMAGE_BTN_RESETPASSWORD = "Reset Password";
    public static string IMAGE_BTN_TEST = "Test Connection";
    public static string IMAGE_BTN_REPAIR = "Repair Database";
    public static string IMAGE_BTN_REFRESH = "Refresh";
    public static string IMAGE_BTN_UPLOAD = "Upload";
    public static string IMAGE_BTN_CONNECT = "Connect";
    public static string IMAGE_BTN_SYNCHRONIZEWITHCCM = "Synchronize with " + CMN_CM_FULL_ABBREVIATION;
    public static string IMAGE_SYNCHRONIZE = "Synchronize";

    #endregion

    #region Button Text strings

    /// <summary>
    /// Its text is quoted word for word inside TEXT_CUCMUPGRADE_REQUIREDSTRING1, which is a
    /// separate literal, so renaming this button leaves that message with the old caption.
    /// </summary>
    public static string IMAGE_BTN_CUCMUPGRADE = "Start Auto Upgrade";
    public static string BTN_STARTSERVER = "Start Server";
    public static string BTN_STOPSERVER = "Stop Server";
    public static string BTN_SUBMIT = "Submit";
    public static string BTN_RESETFIELD = "Reset";
    public static string BTN_GO = "Go";
    public static string BTN_CLOSE = "Close";
    public static string BTN_ADD_NEW = "Add New";
    public static string BTN_SEL_ALL = "Select All";
    public static string BTN_CLR_ALL = "Clear All";
    public static string BTN_DEL_SEL = "Delete Selected";
    public static string BTN_FIND = "Find";
    #endregion

    #region Master page specific strings

    public static string MASTER_FOOTER = "Copyright © 2007 Calranex Systems, Inc.";
    public static string SYSTEM_VERSION = "System Version:";
    public static string TEXT_ADMINISTRATION = "Administration";
    public static string TEXT_ADMINISTRATION_VERSION = "Administration Version:";
    public static string TEXT_ENABLECONTACTSYNCHRONIZATION = "Enable contact synchronization";
    public static string TEXT_ONSTARTUP = "On start-up";
    public static string TEXT_ONRECONNECT = "On reconnect";
    public static string TEXT_SQLAUTHENTICATION = "SQL authentication";
    /// <summary>
    /// Day names listed Sunday first; this file defines no numbering for them.
    /// </summary>
    public static string TEXT_SUNDAY = "Sunday";
    public static string TEXT_MONDAY = "Monday";
    public static string TEXT_TUESDAY = "Tuesday";
    public static string TEXT_WEDNESDAY = "Wednesday";
    public static string TEXT_THURSDAY = "Thursday";
    public static string TEXT_FRIDAY = "Friday";
    public static string TEXT_SATURDAY = "Saturday";
    public static string TEXT_SELECTOPERATORPROFILE = "Select operator profile";
    public static string TEXT_SELECTQUEUEPROFILE = "Select queue profile";
    public static string TEXT_SELECT_TEAM_PROFILE = "Select team profile";
    public static string TEXT_NOOPERATOROVERFLOW = "No operator overflow";
    /// <summary>
    /// Captions for five server processes; the file attaches no identifiers to them.
    /// </summary>
    public static string TEXT_MAINPROCESS = "Main process";
    public static string TEXT_ROUTERPROCESS = "Router process";
    public static string TEXT_CTIPROCESS = "CTI process";
    public static string TEXT_DBPROCESS = "Database process";
    public static string TEXT_COMMUNICATIONPROCESS = "Communication process";
    public static string TEXT_AM = "AM";
    public static string TEXT_PM = "PM";
    public static string TEXT_NONE = "None";
    /// <summary>
    /// Schedule frequencies that match the unit words below by name only: Hourly with Hour(s),
    /// Daily with Day(s), Weekly with Week(s), Monthly with Month(s), plus TEXT_NONE.
    /// </summary>
    public static string TEXT_HOURLY = "Hourly";
    public static string TEXT_DAILY = "Daily";
    public static string TEXT_WEEKLY = "Weekly";
    public static string TEXT_MONTHLY = "Monthly";
    public static string TEXT_HOURS = "Hour(s)";
    public static string TEXT_DAYS = "Day(s)";
    public static string TEXT_WEEKS = "Week(s)";
    public static string TEXT_MONTHS = "Month(s)";
    /// <summary>
    /// Each server state pairs a short state word with an explanation after an en dash;
    /// TEXT_CTSERVER_STATUS_STOPPED contains an escaped backslash that is stored as one character.
    /// </summary>
    public static string TEXT_SERVERS_STATUS_NOTCONNECTED = "Not Connected – Service is stopped";
	public static string TEXT_CTSERVER_STATUS_STOPPED = "Stopped – Service is running\\Server is stopped";
	public static string TEXT_CTSERVER_STATUS_INITIALIZING = "Initializing – Server is initializing";
	public static string TEXT_SERVERS_STATUS_ACTIVE = "Active – Server is active and fully operational";
	/// <summary>
	/// The displayed text says Shutdown even though the field name says INACTIVE; the text is what
	/// is shown.
	/// </summary>
	public static string TEXT_CTSERVER_STATUS_INACTIVE = "Shutdown – Server is shutting down";
    public static string TEXT_SERVERS_STATUS_UNKNOWN = "Unknown State";
    /// <summary>
    /// Logging level captions; the default marker is part of the Detailed text itself, and
    /// TEXT_LOGGINGLEVEL_INDEX carries the warning about Full.
    /// </summary>
    public static string TEXT_LOGGINGLEVEL_DETAILED = "Detailed (Default)";
    public static string TEXT_LOGGINGLEVEL_ADVANCED = "Advanced";
    public static string TEXT_LOGGINGLEVEL_FULL = "Full";
    public static string TEXT_LOGGINGLEVEL_MINIMUM = "Minimum";
    public static string TEXT_LOGGINGLEVEL_CUSTOM = "Custom";
    #endregion

    #region Dialog box strings

    public static string TEXT_INVALID_CONFIGURATION = "Invalid Configuration";

    /// <summary>
    /// These two state the same rule as TEXT_MAX_CALL_OVERFLOW_VALID and TEXT_NO_OP_OVERFLOW_VALID
    /// further down: an overflow feature needs an overflow number.
    /// </summary>
    public static string TEXT_MAX_CALL_NO_NUM = "Max Calls number specified, but no overflow number specified";

    public static string TEXT_OP_OVERFLOW_NO_NUM = "No operator overflow enabled, but no overflow number specified";

    public static string TEXT_DATA_UPDATE_SUCCESS = "Data updated successfully";

    public static string TEXT_OPERATION_SUCCESS = "Operation completed successfully";

    public static string TEXT_UPDATE_COMPLETE = "Update complete.";

    public static string TEXT_ERROR_DATA = "Error Data";

    public static string TEXT_ERROR_LOADING_PAGE_DATA = "Error while loading page data";

    public static string TEXT_ERROR_SAVING_PAGE_DATA = "Error while saving page data";

    public static string TEXT_UNKNOWN_ERROR = "Unknown error. Please contact your administrator";

    public static string TEXT_SERVER_ERROR = "Server error";

    public static string TEXT_SERVER_CONN_ERROR = "Unable to connect to the server.";

    public static string TEXT_LOGINFAILURE = "Login failure";

    public static string TEXT_SERVICE_STOP_ALERT = "Some parts of the configuration will not be accessible while the attendant services are stopped.";

    /// <summary>
    /// TEXT_INVALID_USER_NAME covers username and password together, while TEXT_INVALID_PASSWORD
    /// names only the password; both state that letters are case sensitive.
    /// </summary>
    public static string TEXT_INVALID_USER_NAME = "The username or password is incorrect. Please retype your login credentials. Letters must be typed using the correct case.";

    public static string TEXT_INVALID_PASSWORD = "The password is incorrect. Please retype your password. Letters in passwords must be typed using the correct case.";

    public static string TEXT_NOT_ADMIN = "User is not an administrator. Please use credentials of an administrator to login.";

    /// <summary>
    /// Two distinct login refusals: one where the same credentials are already in use, one where
    /// any other administrator is logged in.
    /// </summary>
    public static string TEXT_ALREADY_LOGGED_IN = "A user has already logged in with your credentials.";

    public static string TEXT_ANOTHER_ADMIN_LOGGED_IN = "An administrator is already logged in.";

    public static string TEXT_INCORRECT_OLD_PASSWORD = "The old password is incorrect";

    public static string TEXT_NIGHT_SERVICE_ERROR = "Error while creating night service records";

    public static string TEXT_DIALOUGEBOX2 = "You have lost connection with your server";

    /// <summary>
    /// TEXT_SYNCMESSAGE1 and TEXT_SYNCMESSAGE2 are separate sentences; the first ends with a period
    /// and the second has none, so any code joining them supplies its own separator.
    /// </summary>
    public static string TEXT_SYNCMESSAGE1 = "This process may take few minutes.";

    public static string TEXT_SYNCMESSAGE2 = "Please wait for some time before logging out";
    #endregion

    #region Other strings

    public static string TEXT_DEV_ALREADY_EXISTS = "Device(s) already exists";

    public static string TEXT_NODATA_MSG = "No devices added of this type";

    public static string TEXT_NODEVICES_MSG = "No device found";

    public static string TEXT_NOLICENSE = "No license added";

    public static string TEXT_NOQUEUE_PRESENT = "No queue profile present";

    public static string TEXT_NOOPERATOR_PRESENT = "No operator profile present";

    public static string TEXT_NOTEAM_PRESENT = "No team profile present";

    /// <summary>
    /// Both DDI messages use the same term as LBL_LOCATION and TEXT_DDI.
    /// </summary>
    public static string TEXT_QUEUE_LOCATION_ALREADY_ASSIGNED = "DDI already assigned to another queue.";

    public static string TEXT_QUEUE_LOCATION_NOT_AVAIL = "DDI not available.";

    public static string TEXT_CONNECTION_SUCCESS = "Connection success";

    public static string TEXT_CONNECTION_FAILURE = "Connection failure";

    public static string TEXT_DB_CONNECTION_SUCCESS = "Database connection test succeeded.";

    public static string TEXT_DB_CONNECTION_FAILURE = "Unable to connect to the database.";

    /// <summary>
    /// Built from CMN_CM_FULL_ABBREVIATION, giving the abbreviation followed by " connection test
    /// succeeded."; the failure text below is built the same way.
    /// </summary>
    public static string TEXT_CM_CONNECTION_SUCCESS = CMN_CM_FULL_ABBREVIATION + " connection test succeeded.";

    public static string TEXT_CM_CONNECTION_FAILURE = CMN_CM_FULL_ABBREVIATION + " connection test failed.";

    /// <summary>
    /// Names the Full level in plain text, so it must be edited by hand if TEXT_LOGGINGLEVEL_FULL
    /// changes.
    /// </summary>
    public static string TEXT_LOGGINGLEVEL_INDEX = "A logging level of Full should only be used for specific troubleshooting, as this may affect system performance";

    public static string TEXT_DB_REPAIR_INITIALIZED = "Database repair initialized.";

    public static string TEXT_DB_REPAIR_FAILURE = "Unable to repair database.";

    public static string TEXT_DB_REPAIR_COMPLETE = "Database repair complete.";

    /// <summary>
    /// The limits 255 and 100 exist only inside these texts; changing an enforced limit means
    /// editing these literals too.
    /// </summary>
    public static string TEXT_DEVICERANGE_ALL = "Maximum limit of 255 devices has been exceeded.";

    public static string TEXT_DEVICERANGE_CT = "Maximum limit of 100 CT gateway devices has been exceeded.";

    public static string TEXT_DEVICERANGE_SERVICE = "Maximum limit of 100 service devices has been exceeded.";

    public static string TEXT_DEVICERANGE_PARK = "Maximum limit of 100 park devices has been exceeded.";

    public static string TEXT_SERVICE_START_ALERT = "Attendant services may take a while to start. Please use the refresh button to check the status.";

    public static string TEXT_SCM_ERROR = "Unable to access the service control manager.";

    public static string TEXT_LOCK_FAILURE = "Lock failure";

    public static string TEXT_BACKTOLIST = "Back to List";

    public static string TEXT_DDI = "DDI";

    /// <summary>
    /// Device-type captions; TEXT_AC_DEVICE shares its text with TYPE_ELEMENT_AC_DEV.
    /// </summary>
    public static string TEXT_CTIPORT = "CTI Port";

    public static string TEXT_CTIROUTE = "CTI Route Point";

    public static string TEXT_AC_DEVICE = "Attendant Console Device";

    /// <summary>
    /// Handset, headset and connection captions stored as independent literals.
    /// </summary>
    public static string TEXT_HANDSET = "Handset";

    public static string TEXT_HEADSET = "Headset";

    public static string TEXT_NOCONNECTION = "No Connection";

    public static string TEXT_USERCONNECTION = "User Connection";

    public static string TEXT_POWEREDBY = "Powered by Northwind Labs";

    public static string TEXT_REPAIR_DB_ALERT = "The attendant services must be stopped before a repair can be performed.";

    public static string TEXT_CONTINUE_CONFIRMATION = "Are you sure you want to continue?";

    public static string TEXT_CONTINUE_CONFIRMATION2 = "Would you like to continue?";

    public static string TEXT_DB_SETTINGS_UPDATE_ERR = "Unable to update the database settings.";

    public static string TEXT_CHECK_CONN_DETAILS = "Please check the connection details and try again.";

    public static string TEXT_CHANGE_CONFIG_RETRY = "Please change your configuration and try again.";

    /// <summary>
    /// Uses CMN_CM_FULL_ABBREVIATION twice in one expression, so both positions carry the same
    /// abbreviation as it stood at initialization; the next message does the same.
    /// </summary>
    public static string TEXT_CM_CONN_ERROR = "Cannot connect to the " + CMN_CM_FULL_ABBREVIATION + " server. Please check " + CMN_CM_FULL_ABBREVIATION + " connection details and try again.";

    public static string TEXT_CM_CONN_DATA_MISSING = "The " + CMN_CM_FULL_ABBREVIATION + " connection details have not been specified. Please specify the " + CMN_CM_FULL_ABBREVIATION + " connection details and try again.";

    public static string TEXT_INVALID_DESTINATION = "Invalid destination.";

    /// <summary>
    /// Quotes the allowed set with typographic single quotes, which are non-ASCII; the set itself
    /// matches LBL_INPUT_FORMAT_NUMERIC.
    /// </summary>
    public static string TEXT_DESTINATION_RANGE = "Please change the destination to have characters in the range ‘*,#,0-9’";

    public static string TEXT_NO_OP_OVERFLOW_VALID = "No operator overflow cannot be enabled without a valid overflow number.";

    public static string TEXT_MAX_CALL_OVERFLOW_VALID = "Maximum calls overflow cannot be enabled without a valid overflow number.";

    public static string TEXT_OVERFLOW_VALID_DEST = "Please specify a valid overflow destination and try again.";

    /// <summary>
    /// Licence state captions; the registered text uses an en dash, and the evaluation variants are
    /// upper case.
    /// </summary>
    public static string TEXT_FULLY_REGISTERED = "Registered – Fully licensed product";

    public static string TEXT_EVALUATION = "EVALUATION";

    public static string TEXT_UNREGISTERED_EVALUATION_COPY = "UNREGISTERED EVALUATION COPY";

    public static string TEXT_EVALUATION_COPY = "EVALUATION COPY";

    /// <summary>
    /// Ends with a colon and holds no number; the day count is not part of the value.
    /// </summary>
    public static string TEXT_DAYS_REMAINING = "DAYS REMAINING:";

    public static string TEXT_LIC_EXPIRES_TODAY = "EVALUATION EXPIRES TODAY";

    public static string TEXT_LIC_EXPIRED = "EVALUATION EXPIRED";

    public static string TEXT_NOLICENSE_FOUND = "UNLICENSED COPY";

    public static string TEXT_INFORMATION = "Information";

    public static string TEXT_TEAM = "Team";

    public static string TEXT_DEPT = "Department";

    public static string TEXT_PRODUCT = "Product";

    public static string TEXT_STATUS = "Status";

    public static string TEXT_SERIALNO = "Serial No.";

    /// <summary>
    /// Built from CMN_CM_FULL_ABBREVIATION, as is TEXT_NO_CUCM_CONNECTION_VALIDATION_RECORDS below.
    /// </summary>
    public static string TEXT_NO_CCMCONNECTION_DETAILS = "No records found for " + CMN_CM_FULL_ABBREVIATION + " connection details";

    public static string TEXT_NO_SYNC_STATUS_RECORDS_FOUND = "No sync status records found.";

    public static string TEXT_NO_CUCM_CONNECTION_VALIDATION_RECORDS = "No " + CMN_CM_FULL_ABBREVIATION + " connection validation records found.";

    public static string TEXT_NO_DEVICE_SYNC_RECORDS = "No device sync records found.";

    public static string TEXT_NO_END_USER_PROFILE_RECORDS = "No end user profile records found.";

    /// <summary>
    /// Three in-progress messages: a general one and separate ones for LDAP directory and device
    /// synchronization.
    /// </summary>
    public static string TEXT_SYNC_IN_PROGRESS = "A sync is already in progress. Please try again after few minutes.";

    public static string TEXT_LDAP_SYNC_IN_PROGRESS = "LDAP directory synchronization is in progress. Please try again after few minutes.";

    public static string TEXT_DEVICE_SYNC_IN_PROGRESS = "Device synchronization is in progress. Please try again after few minutes.";

    public static string TEXT_CUCM_SYNC_INITIALIZED = CMN_CM_FULL_ABBREVIATION + " sync initialized.";

    /// <summary>
    /// The angle brackets are markup characters in HTML, so "&lt;None&gt;" appears as written only
    /// when it is encoded on output; the next field has the same property and writes the
    /// abbreviation literally.
    /// </summary>
    public static string TEXT_NONE2 = "<None>";

    public static string TEXT_CUCM_NONE_PARTITION = "CUCM <None> partition";

    public static string TEXT_SERIAL_ALREADY_INSTALLED = "This serial number has already been installed.";

    public static string TEXT_LICENSE_ALREADY_REGESTERED = "This license has already been registered.";

    public static string TEXT_USESSL = "Use SSL";

    public static string TEXT_LDAP_CONNECTION_SUCCESS = "LDAP Directory connection test succeeded.";
    public static string TEXT_LDAP_CONNECTION_FAILURE = "LDAP Directory connection test failed.";

    /// <summary>
    /// Activity captions followed by the four states Pending, Complete, Incomplete and Failed; the
    /// file does not link a state to an activity.
    /// </summary>
    public static string TEXT_CUCMUPGRADE_EMPTYGRID = "No activities found.";
    public static string TEXT_CUCMUPGRADE_UPDATECUCMVERSION = "Update CUCM Version in Database";
    public static string TEXT_CUCMUPGRADE_UPDATECUCMSRC = "Update CUCM Source Type";
    public static string TEXT_CUCMUPGRADE_UPDATESRCRULES = "Update CUCM Source Rules";
    public static string TEXT_CUCMUPGRADE_UPDATEFLDMAPPING = "Update CUCM Field Mappings";
    public static string TEXT_CUCMUPGRADE_UPDATELDAPDIRPROP = "Update CUCM Source Properties";
    public static string TEXT_CUCMUPGRADE_STOPLDAPSERVICE = "Stop LDAP Plug-in Service";
    public static string TEXT_CUCMUPGRADE_DISABLECONTACTSYNC = "Disable Contact Synchronization";
    public static string TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE = "Restart LDAP Plug-in Service";
    public static string TEXT_CUCMUPGRADE_ENABLECONTACTSYNC = "Enable Contact Synchronization";
    public static string TEXT_CUCMUPGRADE_PENDING = "Pending";
    public static string TEXT_CUCMUPGRADE_COMPLETE = "Complete";
    public static string TEXT_CUCMUPGRADE_INCOMPLETE = "Incomplete";
    public static string TEXT_CUCMUPGRADE_FAILED = "Failed";
    /// <summary>
    /// The escaped double quotes become plain quote characters in the stored text, around the
    /// caption also held by IMAGE_BTN_CUCMUPGRADE.
    /// </summary>
    public static string TEXT_CUCMUPGRADE_REQUIREDSTRING1 = "An Auto Upgrade is required because of some changes you made in CUCM configuration. Auto Upgrade will update your system configuration according to new CUCM configuration. You can start the Auto Upgrade now by pressing the \"Start Auto Upgrade\" button or you can do it later. Following activities will be performed during Auto Upgrade.";
    public static string TEXT_CUCMUPGRADE_POSTHEADING = "Following activities should be performed by you to complete the upgrade process.";
    /// <summary>
    /// The post-upgrade steps quote menu paths as fixed text; for example the first combines the
    /// words of MENU_SYSTEMCONFIGURATION and CTGATEWAY_TITLE without reading either field, so
    /// renaming a menu leaves these steps with the old wording.
    /// </summary>
    public static string TEXT_CUCMUPGRADE_POST1 = "Update your system devices. (System Configuration/System Device Management)";
    public static string TEXT_CUCMUPGRADE_POST2 = "Update your attendant console devices. (System Configuration/Attendant Console Device Management)";
    public static string TEXT_CUCMUPGRADE_POST3 = "Synchronize your devices with new CUCM. (System Configuration/Synchronize with CUCM)";
    public static string TEXT_CUCMUPGRADE_POST4 = "Update CalranexTSP.";
    public static string TEXT_CUCMUPGRADE_UPGRADEFAILED = "Auto Upgrade Failed";
    public static string TEXT_CUCMUPGRADE_UPGRADECOMPLETE = "Auto Upgrade Completed.";
    #endregion

    #region Page Validation Strings

    /// <summary>
    /// Validation messages; the password one asks for the same value in both password boxes.
    /// </summary>
    public static string VALIDATION_ADMINMGT_PASSWORD = "The passwords you typed do not match. Please type the new password in both boxes.";

    /// <summary>
    /// Built from CMN_CM_FULL_ABBREVIATION, and the two required-field messages below use it twice
    /// each.
    /// </summary>
    public static string VALIDATION_CCMCONNECTIVITY_PORT = "Please enter a correct value for " + CMN_CM_FULL_ABBREVIATION + " port field";

    public static string VALIDATION_CCMCONNECTIVITY_CMNAME_REQUIRED = "No " + CMN_CM_FULL_ABBREVIATION + " name specified. The " + CMN_CM_FULL_ABBREVIATION + " name is required.";

    public static string VALIDATION_CCMCONNECTIVITY_CMPORT_REQUIRED = "No " + CMN_CM_FULL_ABBREVIATION + " port specified. The " + CMN_CM_FULL_ABBREVIATION + " port number is required.";

    public static string VALIDATION_USERNAME_REQUIRED = "No username specified. The username is required.";

    public static string VALIDATION_PASSWORD_REQUIRED = "No password specified. The password is required.";

    /// <summary>
    /// Ends with a trailing space, as does VALIDATION_CTGATEWAY_TO, while the service and park
    /// variants do not; anything appended follows after that space.
    /// </summary>
    public static string VALIDATION_CTGATEWAY_FROM = "Please enter a correct value for CT Gateway from field ";

    public static string VALIDATION_CTGATEWAY_TO = "Please enter a correct value for CT Gateway to field ";

    public static string VALIDATION_SERVICE_FROM = "Please enter a correct value for service device from field";

    public static string VALIDATION_SERVICE_TO = "Please enter a correct value for service device to field";

    public static string VALIDATION_PARK_FROM = "Please enter a correct value for park device from field";

    public static string VALIDATION_PARK_TO = "Please enter a correct value for park device to field";

    public static string VALIDATION_MAX_MIN_LENGTH = "Minimum Internal Device Digit Length must be less than Maximum Internal Device Digit Length";

    public static string VALIDATION_FAC = "Please enter a correct value for FAC field";

    public static string VALIDATION_CMC = "Please enter a correct value for CMC field";

    /// <summary>
    /// The three recall messages repeat the 0 to 255 range as separate literals.
    /// </summary>
    public static string VALIDATION_HOLDRECALL = "Please enter a value between 0 to 255 for hold recall";

    public static string VALIDATION_TRANSFERRECALL = "Please enter a value between 0 to 255 for transfer recall";

    public static string VALIDATION_PARKRECALL = "Please enter a value between 0 to 255 for park recall";

    /// <summary>
    /// The server and LDAP log messages give the same ranges as LBL_NUMBEROFFILES_SERVER and
    /// LBL_LINESPERFILE_SERVER.
    /// </summary>
    public static string VALIDATION_SERVER_NUMBEROFFILES = "Please enter a value between 1 to 255 for Attendant Server number of files field";

    public static string VALIDATION_SERVER_LINSEPERFILE = "Please enter a value between 1 to 10000000 for Attendant Server lines per file field";

    public static string VALIDATION_LDAP_NUMBEROFFILES = "Please enter a value between 1 to 255 for Attendant LDAP Plug-in number of files field";

    public static string VALIDATION_LDAP_LINESPERFILE = "Please enter a value between 1 to 10000000 for Attendant LDAP Plug-in lines per file field";

    public static string VALIDATION_LOCATION = "Please enter a valid number for location";

    public static string VALIDATION_PRIORITY = "Please enter a value between 1 to 99 for priority";

    public static string VALIDATION_EMERGENCY = "Please enter a valid number for emergency number";

    public static string VALIDATION_OVERFLOW = "Please enter a valid number for overflow number";

    public static string VALIDATION_MAXNUMBER = "Please enter a value between 1 to 99 for maximum number";

    public static string VALIDATION_NIGHTSERVICE = "Please enter a valid number for night service";

    public static string VALIDATION_SERIALNUMBER = "Please enter a valid serial number";

    public static string VALIDATION_REGISTRATIONKEY = "Please enter a valid registration key";

    public static string VALIDATION_SERVERNAMEDB = "Please enter a server name";

    public static string VALIDATION_USERNAMEDB = "Please enter user name";

    public static string VALIDATION_QUEUENAME = "Please enter queue name";

    public static string VALIDATION_QUEUELOCATION = "Please enter DDI";

    public static string VALIDATION_QUEUEPRIORITY = "Please enter queue priority";

    public static string VALIDATION_OPERATORNAME = "Please enter operator name";

    public static string VALIDATION_OPERATORLOGINNAME = "Please enter operator login name";

    /// <summary>
    /// Ends at "between" with no bounds, so the stored text alone is an unfinished sentence and the
    /// year range has to come from whatever is appended.
    /// </summary>
    public static string VALIDATION_DATEYEAR = "Year value should be between";

    public static string VALIDATION_DATEMONTH = "Month value should be between 1-12";

    public static string VALIDATION_DATEDAY = "Day value should be between 1-31";

    public static string VALIDATION_DATEERROR = "Date value is invalid for start date";

    public static string VALIDATION_TIMEERROR = "Time value is invalid for start time";

    public static string VALIDATION_INVALID_DATE = "You must specify a valid date.";

    public static string VALIDATION_INVALID_TIME = "You must specify a valid time.";

    /// <summary>
    /// Generic time-part ranges; the working-hours messages below repeat them with the field named.
    /// </summary>
    public static string VALIDATION_TIMEHOURS = "Hour value should be between 0-23";

    public static string VALIDATION_TIMEMINUTES = "Minute value should be between 0-59";

    public static string VALIDATION_TIMESECONDS = "Second value should be between 0-59";

    public static string VALIDATION_WORKINGFROM_HOUR = "Hour value should be between 0-23 for working hours from time field";

    public static string VALIDATION_WORKINGFROM_MINUTE = "Minute value should be between 0-59 for working hours from time field";

    public static string VALIDATION_WORKINGFROM_SECOND = "Second value should be between 0-59 for working hours from time field";

    public static string VALIDATION_WORKINGTO_HOUR = "Hour value should be between 0-23 for working hours to time field";

    public static string VALIDATION_WORKINGTO_MINUTE = "Minute value should be between 0-59 for working hours to time field";

    public static string VALIDATION_WORKINGTO_SECOND = "Second value should be between 0-59 for working hours to time field";

    public static string VALIDATION_DEPARTMENT_REQUIRED = "No department specified. The department is required.";

    public static string VALIDATION_MAX_RECORDS_REQUIRED = "No maximum imported records specified. The maximum imported records value is required.";

    public static string VALIDATION_WORKINGFROM_EMPTYERROR = "Time value is invalid for working hours from time field";

    public static string VALIDATION_WORKINGTO_EMPTYERROR = "Time value is invalid for working hours to time field";

    /// <summary>
    /// The wording states strict ordering, so a To value equal to From breaks the rule as written.
    /// </summary>
    public static string VALIDATION_FROM_TO_ERROR_CTGATEWAY = "To field must be higher than the from field for CT Gateway devices";

    public static string VALIDATION_FROM_TO_ERROR_SERVICE = "To field must be higher than the from field for Service devices";

    public static string VALIDATION_FROM_TO_ERROR_PARK = "To field must be higher than the from field for Park devices";

    public static string VALIDATION_DEVICE_RANGE_ERROR = "Invalid device range specified.";

    public static string VALIDATION_INVALID_LICENSEFILE = "The license file specified is either corrupt, not accessible or is not of the correct format.";

    public static string VALIDATION_INVALID_LICENCES = "The license file specified contains invalid license entries. Please check and try again.";

    /// <summary>
    /// Like VALIDATION_DATEYEAR, these three end at "between", leaving the length bounds out of the
    /// stored value.
    /// </summary>
    public static string VLAIDATION_INVALID_LENGTH_CTGATEWAY = "Device DN length for CT Gateway devices should be between";

    public static string VALIDATION_INVALID_LENGTH_PARK = "Device DN length for Park devices should be between";

    public static string VALIDATION_INVALID_LENGTH_SERVICE = "Device DN length for Service devices should be between";

    /// <summary>
    /// The DN format messages exist once per device kind: gateway, service and park.
    /// </summary>
    public static string VLAIDATION_DN_FORMAT_CTGATEWAY = "Device DN format for from and to fields must be same for CT Gateway devices";

    public static string VALIDATION_DN_FORMAT_SERVICE = "Device DN format for from and to fields must be same for Service devices";

    public static string VALIDATION_DN_FORMAT_PARK = "Device DN format for from and to fields must be same for Park devices";

    public static string VALIDATION_CHECK_DATE = "Check your entries to make sure they represent a valid date.";

    public static string VALIDATION_CHECK_TIME = "Check your entries to make sure they represent a valid time.";

    public static string VALIDATION_MIN_LESSTHAN_MAX = "Minimum values must be less than or equal to maximum values.";

    public static string VALIDATION_INCORRECT_PROPERTY_VALUE = "Incorrect property value.";

    public static string VALIDATION_CORRECT_VALUE_TRYAGAIN = "Please enter a correct value and try again.";

    /// <summary>
    /// Generic range messages; the 0 to 255 and 1 to 99 forms match the label hints above.
    /// </summary>
    public static string VALIDATION_RANGE_0_255 = "Please enter a value in the range 0 to 255 and try again.";

    public static string VALIDATION_RANGE_SPECIFIED = "Please enter a value in the specified range and try again.";

    public static string VALIDATION_INVALID_WORKINGHOURS_RANGE = "Invalid working hours range specified.";

    public static string VALIDATION_RANGE_1_99 = "Please enter a value in the range 1 to 99 and try again.";

    public static string VALIDATION_VALID_OPERATOR_LOGIN = "You must specify a valid operator login. An operator login must be specified and be unique.";

    public static string VALIDATION_INVALID_SERIALNUMBER = "Invalid serial number or registration code.";

    public static string VALIDATION_REENTER_DETAILS = "Please renter the details and try again.";

    public static string VALIDATION_RANGE_EVERY = "Please enter a valid value for every field";

    /// <summary>
    /// Requires both ends of a device range; the next two messages cover park and service devices.
    /// </summary>
    public static string VALIDATION_FROM_TO_ERROR_CTGATEWAY_2 = "Both from and to fields must be specified for CT Gateway devices.";

    public static string VALIDATION_FROM_TO_ERROR_PARK_2 = "Both from and to fields must be specified for Park devices.";

    public static string VALIDATION_FROM_TO_ERROR_SERVICE_2 = "Both from and to fields must be specified for Service devices.";

    public static string VALIDATION_SAME_AS_DDI = "Cannot be same as DDI.";

    public static string VALIDATION_SAME_AS_SYS_DEVICE = "Cannot be same as a system device.";

    /// <summary>
    /// The _NS variants add night service locations to the excluded set, while the plain variants
    /// name only queue and queue overflow locations; the same holds for service and park devices.
    /// </summary>
    public static string VALIDATION_GATEWAY_QUEUE_NS = "CT Gateway devices cannot include queue, queue overflow and night service locations.";

    public static string VALIDATION_GATEWAY_QUEUE = "CT Gateway devices cannot include queue and queue overflow locations.";

    public static string VALIDATION_SERVICE_QUEUE_NS = "Service devices cannot include queue, queue overflow and night service locations.";

    public static string VALIDATION_SERVICE_QUEUE = "Service devices cannot include queue and queue overflow locations.";

    public static string VALIDATION_PARK_QUEUE_NS = "Park devices cannot include queue, queue overflow and night service locations.";

    public static string VALIDATION_PARK_QUEUE = "Park devices cannot include queue and queue overflow locations.";

    public static string VALIDATION_NO_DEVICE_SELECTED = "No device selected. Please click one or more checkboxes and try again.";

    public static string VALIDATION_DEVICE_ALREADY_ADDED = "Device already added.";

    public static string VALIDATION_GATEWAY_ACDEVS = "CT Gateway devices cannot include attendant console devices.";

    public static string VALIDATION_SERVICE_ACDEVS = "Service devices cannot include attendant console devices.";

    public static string VALIDATION_PARK_ACDEVS = "Park devices cannot include attendant console devices.";

    /// <summary>
    /// Three messages cover each pair of the three device ranges once: gateway and service, gateway
    /// and park, service and park.
    /// </summary>
    public static string VALIDATION_GATEWAY_OVERLAP_SERVICE = "CT Gateway device range overlaps Service device range.";

    public static string VALIDATION_GATEWAY_OVERLAP_PARK = "CT Gateway device range overlaps Park device range.";

    public static string VALIDATION_SERVICE_OVERLAP_PARK = "Service device range overlaps Park device range.";

    public static string VALIDATION_CONTACT_LICENSE_LIMIT = "Contact license limit is reached.";

    /// <summary>
    /// Requires 0 for Maximum Imported Records, the value that LBL_ZERO_DISABLE describes as
    /// disabled.
    /// </summary>
    public static string VALIDATION_ENTER_0_VAL = "Please enter a value of 0 for Maximum Imported Records.";

    /// <summary>
    /// Singular message for one device, plural one for a selection where any device in use blocks
    /// deletion.
    /// </summary>
    public static string VALIDATION_DEVICE_IN_USE = "Device is in use. Please try again later.";

    public static string VALIDATION_DEVICES_IN_USE = "One or more devices are in use therefore cannot be deleted. Please try again later.";

    #endregion

    #region Sync Status Attributes

    /// <summary>
    /// Sync step and outcome words; this one has the same text as LBL_INITIALIZING.
    /// </summary>
    public static string STATUS_ATTRIB_INITIALIZING = "Initializing";

    public static string STATUS_ATTRIB_VALIDATE_USER = "User validation";

    public static string STATUS_ATTRIB_SYNC_DEVICES = "Device sync in progress";

    public static string STATUS_ATTRIB_UPDATE_TSP_PROFILE = "Updating TSP user profile";

    public static string STATUS_ATTRIB_UPDATE_DB = "Updating database";

    public static string STATUS_ATTRIB_COMPLETED = "Completed";

    /// <summary>
    /// Failure outcomes for missing connection data, initialization and sync.
    /// </summary>
    public static string STATUS_ATTRIB_INCOMPLETE_CONN_INFO = "Incomplete connection information";

    public static string STATUS_ATTRIB_INIT_FAILED = "Initialization failed";

    public static string STATUS_ATTRIB_SYNC_FAILED = "Sync failed";

    /// <summary>
    /// Positive and negative outcome pairs: Validated and Not validated, Synched and Not synched,
    /// Updated and Not updated.
    /// </summary>
    public static string STATUS_ATTRIB_VALIDATED = "Validated";

    public static string STATUS_ATTRIB_NOT_VALIDATED = "Not validated";

    public static string STATUS_ATTRIB_SYNCHED = "Synched";

    public static string STATUS_ATTRIB_NOT_SYNCHED = "Not synched";

    public static string STATUS_ATTRIB_UPDATED = "Updated";

    public static string STATUS_ATTRIB_NOT_UPDATED = "Not updated";

    /// <summary>
    /// Progress and error states for sync status entries.
    /// </summary>
    public static string STATUS_ATTRIB_IN_PROGRESS = "In Progress";

    public static string STATUS_ATTRIB_WAITING = "Waiting";

    public static string STATUS_ATTRIB_ERROR = "Error";


    #endregion

    #region Sync Status element types

    /// <summary>
    /// Writes the abbreviation literally, unlike the strings built from CMN_CM_FULL_ABBREVIATION.
    /// </summary>
    public static string ERROR_DESC_DEVICE_NOT_FOUND = "Device not found on CUCM";


    /// <summary>
    /// Element type names; TYPE_ELEMENT_AC_DEV has the same text as TEXT_AC_DEVICE, and the others
    /// match the device kinds in the validation messages.
    /// </summary>
    public static string TYPE_ELEMENT_QUEUE_LOCATION = "Queue Location";

    public static string TYPE_ELEMENT_CT_GATEWAY_DEV = "CT Gateway Device";

    public static string TYPE_ELEMENT_SERVICE_DEV = "Service Device";

    public static string TYPE_ELEMENT_PARK_DEV = "Park Device";

    public static string TYPE_ELEMENT_AC_DEV = "Attendant Console Device";

    #endregion

    #region Custom fault desc

    /// <summary>
    /// Ends with a colon and nothing after it, so the value itself carries no detail.
    /// </summary>
    public static string CUSTOM_FAULT_DESC_AXL_COMPONENT_EXCEPTION = "Exception in AXL Component:";

    public static string CUSTOM_FAULT_DESC_DEVICE_ALREADY_CREATED = "Device already created";

    public static string CUSTOM_FAULT_DESC_PARAMETER_ERROR = "Function parameter error";

    public static string CUSTOM_FAULT_DESC_UNKNOWN = "An unknown error occured";

    public static string CUSTOM_FAULT_DESC_VERSION_UNKNOWN = "CallManager Version not detected";

    /// <summary>
    /// Formatted as HTTP/1.1 status lines carrying codes 503, 403 and 401, the standard Service
    /// Unavailable, Forbidden and Unauthorized statuses.
    /// </summary>
    public static string CUSTOM_FAULT_DESC_SERVICE_UNAVAILABLE = "HTTP/1.1 503 Service Unavailable";

    /// <summary>
    /// Socket-level descriptions with mixed capitalization; .NET string equality is ordinal and
    /// case sensitive by default, so matching another text against these depends on exact case.
    /// </summary>
    public static string CUSTOM_FAULT_DESC_SOCKET_ERROR_READ_TIMEOUT = "Read Timeout";

    public static string CUSTOM_FAULT_DESC_ACCESS_DENIED = "HTTP/1.1 403 Access to the requested resource has been denied";

    public static string CUSTOM_FAULT_DESC_UNAUTHORIZED = "HTTP/1.1 401 Unauthorized";

    public static string CUSTOM_FAULT_DESC_SOCKET_ERROR_CONNECTION_REFUSED = "Connection refused";

    public static string CUSTOM_FAULT_DESC_SOCKET_ERROR = "Socket Error";

    public static string CUSTOM_FAULT_DESC_TIMED_OUT = "Connect timed out";

    public static string CUSTOM_FAULT_DESC_TEMPLATE_DEVICE_NOT_FOUND = "Template device not found";

    public static string CUSTOM_FAULT_DESC_OS_UNKNOWN = "CallManager OS not recognized";

    #endregion


}
