/*
 * Replaces display strings held in static members of the partial stringconstants class with values
 * returned by a language translator. One parameterless static method creates the translator, gives
 * it two file names plus a registry key and path, initializes it, and only then makes its
 * translation calls. Each call pairs one of nine section literals with a member's current value
 * and writes the result back into that same member. Because the members are static, every reader
 * in the application domain sees the outcome. An exception anywhere ends the pass at that point
 * and is discarded, leaving earlier members replaced and later ones unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Microsoft.VisualBasic;
using ArcLanguageTranslator;
using System.IO;

/// <summary>
/// Class is to for getting all page strings &amp; .asmx strings 
/// from resource file.
/// </summary>
public partial class stringconstants
{

    /// <summary>
    /// Fills the static string members in place and returns nothing, so callers see the effect only
    /// by reading those members afterwards. Code that wants the replaced values must run this
    /// before it reads them. Every assignment below passes a member's value as it stands at that
    /// moment, so a second run receives the first run's results as its input rather than the values
    /// the members started with. Any exception raised inside is caught here, so a caller gets no
    /// sign that the pass stopped early or never began.
    /// </summary>
    public static void stringTranslate()
    {
        // Declared before the try so that the finally block, a separate scope from the try block,
        // can still refer to it. The finally block only overwrites it and never reads it, so the
        // code compiles without an initial value here.
        ArcTranslatorClass objLang;
        // The try wraps construction, configuration, initialization and every translation call, so
        // a failure in any of them, even in the constructor, ends up in the empty catch below.
        // Example: if the constructor throws, no assignment below runs and every member keeps
        // exactly what it held before the call.
        try
        {
            // A new translator is created on every call and is referenced only by this local, so
            // this method keeps no translator between calls; the static members are its only
            // lasting output.
            objLang = new ArcTranslatorClass();
            // Only a bare file name is assigned; this method combines no directory with it and
            // hands it to the translator as is. Like every setting in this block, it is in place
            // before InitializeEnvironment is called.
            objLang.LanguageFile = "webadmin.lan";
            // The missing-words file name is likewise given bare, with no directory added here,
            // and is set in the same block as the other settings so it is assigned before
            // initialization.
            objLang.MissingWordsFile = "webadmin.mis";
            // The registry key name pairs with the path on the next line; both are plain literals
            // in code, so pointing the translator at another registry location means editing both
            // lines.
            objLang.RegistryKey = "Path";
            // In this regular, non-verbatim literal each doubled backslash stands for a single
            // backslash, giving a path of four segments joined by three separators under SOFTWARE;
            // written as an @ verbatim string the same path would use single backslashes instead.
            objLang.RegistryPath = "SOFTWARE\\Arc Solutions\\Call Connect\\Language Files";


            // Both flags are assigned false before InitializeEnvironment runs, together with the
            // file and registry settings, so every setting this method supplies is in place when
            // initialization is called.
            objLang.DebugMessages = false;
            // Assigned explicitly rather than left at whatever default the translator has, so this
            // pass does not depend on that default.
            objLang.UpperCaseUntranslated = false;

            // Called once, after all six settings above are assigned and before the first
            // TranslateText call, so initialization runs with the configured values. If it throws,
            // control jumps to the catch before any assignment below, and no member changes.
            objLang.InitializeEnvironment();

            // Every assignment in this method has this shape: a section literal first, then the
            // member's own current value, with the returned value replacing that same member. No
            // line reads a member other than the one it assigns, so reordering lines does not
            // change what any member is given; it only moves the point where an exception would
            // cut the pass off. These three members are paired with COMMON.
            CMN_CM_FULL = objLang.TranslateText("COMMON", CMN_CM_FULL);
            // The abbreviation member gets its own call, separate from the full form above;
            // nothing here derives one from the other, so each keeps whatever its own call
            // returns.
            CMN_CM_FULL_ABBREVIATION = objLang.TranslateText("COMMON", CMN_CM_FULL_ABBREVIATION);
            // Last of the COMMON run. The section literal is passed verbatim, so it must stay
            // spelled exactly as on the two lines above; a different spelling names a different
            // section.
            CMN_CM_SHORT = objLang.TranslateText("COMMON", CMN_CM_SHORT);



            // TITLE run begins. The two MASTER_TITLE members go through the same section as the
            // page titles below; the section is chosen only by the literal on each line, never by
            // the member's name.
            MASTER_TITLE_MM = objLang.TranslateText("TITLE", MASTER_TITLE_MM);
            MASTER_TITLE_TAP = objLang.TranslateText("TITLE", MASTER_TITLE_TAP);

            // Page titles follow, each paired with TITLE and replaced independently of the others;
            // the blank lines between runs have no meaning to the compiler and serve only as
            // grouping.
            ABOUT_TITLE = objLang.TranslateText("TITLE", ABOUT_TITLE);
            ADMINISTRATORMANAGEMENT_TITLE = objLang.TranslateText("TITLE", ADMINISTRATORMANAGEMENT_TITLE);
            CCMCONNECTIVITY_TITLE = objLang.TranslateText("TITLE", CCMCONNECTIVITY_TITLE);
            CCMSYNCHRONIZATION_TITLE = objLang.TranslateText("TITLE", CCMSYNCHRONIZATION_TITLE);
            CTGATEWAY_TITLE = objLang.TranslateText("TITLE", CTGATEWAY_TITLE);
            ACDEVICES_TITLE = objLang.TranslateText("TITLE", ACDEVICES_TITLE);
            DATABASE_TITLE = objLang.TranslateText("TITLE", DATABASE_TITLE);
            GENERALPROPERTIES_TITLE = objLang.TranslateText("TITLE", GENERALPROPERTIES_TITLE);
            // These two members, like LOGON and OPERTATORMANAGEMENT just below, carry no _TITLE
            // suffix yet are still paired with TITLE. When moving a member to another run, copy
            // its section literal rather than inferring one from the member's name.
            LDAPLOGGINGMANAGEMENT = objLang.TranslateText("TITLE", LDAPLOGGINGMANAGEMENT);
            LDAPSERVICEMANAGEMENT = objLang.TranslateText("TITLE", LDAPSERVICEMANAGEMENT);
            LICENSEMANAGEMENT_TITLE = objLang.TranslateText("TITLE", LICENSEMANAGEMENT_TITLE);
            LOGON = objLang.TranslateText("TITLE", LOGON);
            OPERTATORMANAGEMENT = objLang.TranslateText("TITLE", OPERTATORMANAGEMENT);
            PARKDEVICES_TITLE = objLang.TranslateText("TITLE", PARKDEVICES_TITLE);

            // Remaining page titles, through CUCM_UPGRADESOURCE_TITLE, all still use TITLE; the
            // next run switches to MENU.
            QUEUEDEVICES_TITLE = objLang.TranslateText("TITLE", QUEUEDEVICES_TITLE);
            ARCSERVERLOGGINGMANAGEMENT_TITLE = objLang.TranslateText("TITLE", ARCSERVERLOGGINGMANAGEMENT_TITLE);
            ARCSERVERSERVICEMANAGEMENT_TITLE = objLang.TranslateText("TITLE", ARCSERVERSERVICEMANAGEMENT_TITLE);
            SERVICEDEVICES_TITLE = objLang.TranslateText("TITLE", SERVICEDEVICES_TITLE);
            SYNCHRONIZEWITHCCM_TITLE = objLang.TranslateText("TITLE", SYNCHRONIZEWITHCCM_TITLE);
            CCM_SYNC_REPORT_TITLE = objLang.TranslateText("TITLE", CCM_SYNC_REPORT_TITLE);
            LDAP_DIRCONNECT_TITLE = objLang.TranslateText("TITLE", LDAP_DIRCONNECT_TITLE);
            CUCM_UPGRADESOURCE_TITLE = objLang.TranslateText("TITLE", CUCM_UPGRADESOURCE_TITLE);



            // MENU run begins here and continues to MENU_THISPAGE; every member in that span is
            // paired with MENU.
            MENU_ENGINEERING = objLang.TranslateText("MENU", MENU_ENGINEERING);
            MENU_SYSTEMCONFIGURATION = objLang.TranslateText("MENU", MENU_SYSTEMCONFIGURATION);
            MENU_USERCONFIGURATION = objLang.TranslateText("MENU", MENU_USERCONFIGURATION);
            MENU_HELP = objLang.TranslateText("MENU", MENU_HELP);
            MENU_LOGOFF = objLang.TranslateText("MENU", MENU_LOGOFF);

            // Next block of MENU members; as elsewhere, each line reads and replaces only the
            // member it names, so adding or removing one line leaves the others untouched.
            MENU_ADMINISTRATORMANAGEMENT = objLang.TranslateText("MENU", MENU_ADMINISTRATORMANAGEMENT);
            MENU_DATABASEMANAGEMENT = objLang.TranslateText("MENU", MENU_DATABASEMANAGEMENT);
            MENU_SERVICEMANAGEMENT = objLang.TranslateText("MENU", MENU_SERVICEMANAGEMENT);
            MENU_CALLMANAGERCONNECTIVITY = objLang.TranslateText("MENU", MENU_CALLMANAGERCONNECTIVITY);
            MENU_LOGGINGMANAGEMENT = objLang.TranslateText("MENU", MENU_LOGGINGMANAGEMENT);
            MENU_CALLMANAGERSYNCHRONIZATION = objLang.TranslateText("MENU", MENU_CALLMANAGERSYNCHRONIZATION);
            MENU_GENERALPROPERTIES = objLang.TranslateText("MENU", MENU_GENERALPROPERTIES);
            MENU_QUEUEMANAGEMENT = objLang.TranslateText("MENU", MENU_QUEUEMANAGEMENT);
            MENU_OPERATORMANAGEMENT = objLang.TranslateText("MENU", MENU_OPERATORMANAGEMENT);
            MENU_LICENSING = objLang.TranslateText("MENU", MENU_LICENSING);

            // MENU_CONTENTS and MENU_ABOUT also use MENU; apart from its position, which affects
            // only where an exception would stop the pass, nothing sets this block apart from the
            // others.
            MENU_CONTENTS = objLang.TranslateText("MENU", MENU_CONTENTS);
            MENU_ABOUT = objLang.TranslateText("MENU", MENU_ABOUT);


            // Final MENU block, ending with MENU_THISPAGE; the FIELDSET run follows directly
            // after.
            MENU_ARCSERVER = objLang.TranslateText("MENU", MENU_ARCSERVER);
            MENU_ARCLDAPSERVER = objLang.TranslateText("MENU", MENU_ARCLDAPSERVER);
            MENU_SYNCHRONIZEWITHCCM = objLang.TranslateText("MENU", MENU_SYNCHRONIZEWITHCCM);
            MENU_CTGATEWAYDEVICES = objLang.TranslateText("MENU", MENU_CTGATEWAYDEVICES);
            MENU_SERVICEDEVICES = objLang.TranslateText("MENU", MENU_SERVICEDEVICES);
            MENU_PARKDEVICES = objLang.TranslateText("MENU", MENU_PARKDEVICES);
            MENU_THISPAGE = objLang.TranslateText("MENU", MENU_THISPAGE);




            // FIELDSET run begins here and continues to FLD_AUTOUPGRADE_POSTUPGRADE; each FLD_
            // member in that span is paired with FIELDSET.
            FLD_STATUS = objLang.TranslateText("FIELDSET", FLD_STATUS);
            FLD_GENERAL = objLang.TranslateText("FIELDSET", FLD_GENERAL);
            FLD_CONNECTIVITY = objLang.TranslateText("FIELDSET", FLD_CONNECTIVITY);
            FLD_CALLMANAGERSYNCHRONIZATION = objLang.TranslateText("FIELDSET", FLD_CALLMANAGERSYNCHRONIZATION);
            FLD_DIRECTORYIMPORT = objLang.TranslateText("FIELDSET", FLD_DIRECTORYIMPORT);
            FLD_AUTOSYNCHRONIZATION = objLang.TranslateText("FIELDSET", FLD_AUTOSYNCHRONIZATION);
            FLD_SCHEDULESETTINGS = objLang.TranslateText("FIELDSET", FLD_SCHEDULESETTINGS);
            FLD_CTGATEWAY = objLang.TranslateText("FIELDSET", FLD_CTGATEWAY);
            FLD_DATABASE = objLang.TranslateText("FIELDSET", FLD_DATABASE);
            FLD_INTERNALEXTERNALACCESS = objLang.TranslateText("FIELDSET", FLD_INTERNALEXTERNALACCESS);
            FLD_DEFAULT_FAC_CMC = objLang.TranslateText("FIELDSET", FLD_DEFAULT_FAC_CMC);

            // More FIELDSET members. FLD_NIGHTSERVICEWORKINDDAYS is used exactly as named; since
            // the assigned member and the argument are the same member, a rename has to change
            // both occurrences on the line.
            FLD_RECALLTIMERS = objLang.TranslateText("FIELDSET", FLD_RECALLTIMERS);
            FLD_NIGHTSERVICEWORKINDDAYS = objLang.TranslateText("FIELDSET", FLD_NIGHTSERVICEWORKINDDAYS);
            FLD_ARCLDAPSERVER = objLang.TranslateText("FIELDSET", FLD_ARCLDAPSERVER);
            FLD_PARKDEVICES = objLang.TranslateText("FIELDSET", FLD_PARKDEVICES);
            FLD_EMERGENCY = objLang.TranslateText("FIELDSET", FLD_EMERGENCY);
            FLD_OVERFLOW = objLang.TranslateText("FIELDSET", FLD_OVERFLOW);
            FLD_NIGHTSERVICE = objLang.TranslateText("FIELDSET", FLD_NIGHTSERVICE);
            FLD_ARCSERVER = objLang.TranslateText("FIELDSET", FLD_ARCSERVER);
            FLD_SERVICEDEVICES = objLang.TranslateText("FIELDSET", FLD_SERVICEDEVICES);
            FLD_TEMPLATEDEVICE = objLang.TranslateText("FIELDSET", FLD_TEMPLATEDEVICE);
            FLD_QUEUELOCATIONS = objLang.TranslateText("FIELDSET", FLD_QUEUELOCATIONS);
            FLD_DEVICE_INFO = objLang.TranslateText("FIELDSET", FLD_DEVICE_INFO);
            FLD_SEL_DEV_LINE = objLang.TranslateText("FIELDSET", FLD_SEL_DEV_LINE);
            FLD_AC_DEVICES = objLang.TranslateText("FIELDSET", FLD_AC_DEVICES);



            FLD_AC_DEVICES = objLang.TranslateText("FIELDSET", FLD_AC_DEVICES);
            // This block continues FIELDSET for the members from FLD_LICENSES to
            // FLD_PRIMARYSERVER, each with its own call.
            FLD_LICENSES = objLang.TranslateText("FIELDSET", FLD_LICENSES);
            FLD_PRODUCTDETAILS = objLang.TranslateText("FIELDSET", FLD_PRODUCTDETAILS);
            FLD_REGISTRATION_KEY = objLang.TranslateText("FIELDSET", FLD_REGISTRATION_KEY);
            FLD_REGISTRATION_FILE = objLang.TranslateText("FIELDSET", FLD_REGISTRATION_FILE);
            FLD_SERVERACTIVITY = objLang.TranslateText("FIELDSET", FLD_SERVERACTIVITY);
            FLD_SERVERSTATUS = objLang.TranslateText("FIELDSET", FLD_SERVERSTATUS);
            FLD_CALLMANAGERLINK = objLang.TranslateText("FIELDSET", FLD_CALLMANAGERLINK);
            FLD_CONFIGURATION_DATABASE = objLang.TranslateText("FIELDSET", FLD_CONFIGURATION_DATABASE);
            FLD_LOGGING_DATABASE = objLang.TranslateText("FIELDSET", FLD_LOGGING_DATABASE);
            FLD_NETWORK = objLang.TranslateText("FIELDSET", FLD_NETWORK);
            FLD_PRIMARYSERVER = objLang.TranslateText("FIELDSET", FLD_PRIMARYSERVER);



            // Another FIELDSET block, from FLD_TEAMFILTERING to FLD_CONTAINER; the same
            // read-then-replace pattern applies to each line.
            FLD_TEAMFILTERING = objLang.TranslateText("FIELDSET", FLD_TEAMFILTERING);
            FLD_SYNC_STATUS = objLang.TranslateText("FIELDSET", FLD_SYNC_STATUS);
            FLD_CUCM_CONNECTION_VALIDATION = objLang.TranslateText("FIELDSET", FLD_CUCM_CONNECTION_VALIDATION);
            FLD_DEVICE_SYNC = objLang.TranslateText("FIELDSET", FLD_DEVICE_SYNC);
            FLD_END_USER_PROFILE = objLang.TranslateText("FIELDSET", FLD_END_USER_PROFILE);
            FLD_LDAP_SYSTEM_CONFIG = objLang.TranslateText("FIELDSET", FLD_LDAP_SYSTEM_CONFIG);
            FLD_CUCM_ROUTE_PARTITION = objLang.TranslateText("FIELDSET", FLD_CUCM_ROUTE_PARTITION);
            FLD_CONNECTION = objLang.TranslateText("FIELDSET", FLD_CONNECTION);
            FLD_AUTHENTICATION = objLang.TranslateText("FIELDSET", FLD_AUTHENTICATION);
            FLD_CONTAINER = objLang.TranslateText("FIELDSET", FLD_CONTAINER);

            // The FLD_AUTOUPGRADE_ members close the FIELDSET run; the next line switches the
            // section literal to LABEL.
            FLD_AUTOUPGRADE_REQUIRED = objLang.TranslateText("FIELDSET", FLD_AUTOUPGRADE_REQUIRED);
            FLD_AUTOUPGRADE_STATUS = objLang.TranslateText("FIELDSET", FLD_AUTOUPGRADE_STATUS);
            FLD_AUTOUPGRADE_ACTIVITIES = objLang.TranslateText("FIELDSET", FLD_AUTOUPGRADE_ACTIVITIES);
            FLD_AUTOUPGRADE_EXTSOURCE = objLang.TranslateText("FIELDSET", FLD_AUTOUPGRADE_EXTSOURCE);
            FLD_AUTOUPGRADE_POSTUPGRADE = objLang.TranslateText("FIELDSET", FLD_AUTOUPGRADE_POSTUPGRADE);

            // LABEL run begins here and continues to LBL_CUCMUPGRADE_DESCRIPTION. Example of a
            // partial pass: if the translator throws on this first LABEL call, every COMMON,
            // TITLE, MENU and FIELDSET member already holds its returned value, while
            // LBL_OLDPASSWORD and every member after it, through the last AXL one, keeps what it
            // held before.
            LBL_OLDPASSWORD = objLang.TranslateText("LABEL", LBL_OLDPASSWORD);
            LBL_NEWPASSWORD = objLang.TranslateText("LABEL", LBL_NEWPASSWORD);
            LBL_CONFIRMNEWPASSWORD = objLang.TranslateText("LABEL", LBL_CONFIRMNEWPASSWORD);
            LBL_MACHINENAME = objLang.TranslateText("LABEL", LBL_MACHINENAME);
            LBL_PORT = objLang.TranslateText("LABEL", LBL_PORT);
            LBL_USERNAME = objLang.TranslateText("LABEL", LBL_USERNAME);
            LBL_PASSWORD = objLang.TranslateText("LABEL", LBL_PASSWORD);
            LBL_TYPE = objLang.TranslateText("LABEL", LBL_TYPE);
            LBL_EVERY = objLang.TranslateText("LABEL", LBL_EVERY);
            // Members with a _2 or 2 suffix get their own call, just like their base-named
            // partners; the pair is never linked here, so each keeps whatever its own call
            // returns.
            LBL_EVERY_2 = objLang.TranslateText("LABEL", LBL_EVERY_2);
            LBL_STARTDATE = objLang.TranslateText("LABEL", LBL_STARTDATE);
            LBL_STARTTIME = objLang.TranslateText("LABEL", LBL_STARTTIME);
            LBL_FROM = objLang.TranslateText("LABEL", LBL_FROM);
            LBL_TO = objLang.TranslateText("LABEL", LBL_TO);
            LBL_SERVER = objLang.TranslateText("LABEL", LBL_SERVER);
            // The MIN and MAX digit-length members and their _2 forms are four separate members,
            // each paired with LABEL; no length is compared or checked in this method.
            LBL_MIN_INT_DEVICE_DIGIT_LENGTH = objLang.TranslateText("LABEL", LBL_MIN_INT_DEVICE_DIGIT_LENGTH);
            LBL_MAX_INT_DEVICE_DIGIT_LENGTH = objLang.TranslateText("LABEL", LBL_MAX_INT_DEVICE_DIGIT_LENGTH);
            LBL_MIN_INT_DEVICE_DIGIT_LENGTH_2 = objLang.TranslateText("LABEL", LBL_MIN_INT_DEVICE_DIGIT_LENGTH_2);
            LBL_MAX_INT_DEVICE_DIGIT_LENGTH_2 = objLang.TranslateText("LABEL", LBL_MAX_INT_DEVICE_DIGIT_LENGTH_2);
            LBL_EXTERNAL_ACCESS_NUMBER = objLang.TranslateText("LABEL", LBL_EXTERNAL_ACCESS_NUMBER);
            LBL_EXT_INTERNATIONALACCESSNUMBER = objLang.TranslateText("LABEL", LBL_EXT_INTERNATIONALACCESSNUMBER);
            LBL_EXT_AREACODE = objLang.TranslateText("LABEL", LBL_EXT_AREACODE);
            LBL_FORCEDAUTHORIZATIONCODE = objLang.TranslateText("LABEL", LBL_FORCEDAUTHORIZATIONCODE);

            LBL_FORCEDAUTHORIZATIONCODE_2 = objLang.TranslateText("LABEL", LBL_FORCEDAUTHORIZATIONCODE_2);
            LBL_CLIENTMATTERCODE = objLang.TranslateText("LABEL", LBL_CLIENTMATTERCODE);
            LBL_CLIENTMATTERCODE_2 = objLang.TranslateText("LABEL", LBL_CLIENTMATTERCODE_2);


            // The recall members come as base and _2 pairs for hold, transfer and park, giving six
            // independent LABEL calls.
            LBL_HOLDRECALL = objLang.TranslateText("LABEL", LBL_HOLDRECALL);
            LBL_HOLDRECALL_2 = objLang.TranslateText("LABEL", LBL_HOLDRECALL_2);
            LBL_TRANSFERRECALL = objLang.TranslateText("LABEL", LBL_TRANSFERRECALL);
            LBL_TRANSFERRECALL_2 = objLang.TranslateText("LABEL", LBL_TRANSFERRECALL_2);
            LBL_PARKRECALL = objLang.TranslateText("LABEL", LBL_PARKRECALL);
            LBL_PARKRECALL_2 = objLang.TranslateText("LABEL", LBL_PARKRECALL_2);
            LBL_WORKINGHOURSFROMTIME = objLang.TranslateText("LABEL", LBL_WORKINGHOURSFROMTIME);
            LBL_WORKINGHOURSTOTIME = objLang.TranslateText("LABEL", LBL_WORKINGHOURSTOTIME);
            // The logging-level, path, file-count and lines-per-file labels are plain members
            // here; none of their values is parsed or used as a setting in this method.
            LBL_LOGGINGLEVEL = objLang.TranslateText("LABEL", LBL_LOGGINGLEVEL);
            LBL_LOGGINGPATHANDFILENAME = objLang.TranslateText("LABEL", LBL_LOGGINGPATHANDFILENAME);
            LBL_NUMBEROFFILES = objLang.TranslateText("LABEL", LBL_NUMBEROFFILES);
            LBL_LINESPERFILE = objLang.TranslateText("LABEL", LBL_LINESPERFILE);
            LBL_STATUS = objLang.TranslateText("LABEL", LBL_STATUS);
            LBL_REGISTRATIONCODE = objLang.TranslateText("LABEL", LBL_REGISTRATIONCODE);
            LBL_SERIALNUMBER = objLang.TranslateText("LABEL", LBL_SERIALNUMBER);
            LBL_REGISTRATIONKEY = objLang.TranslateText("LABEL", LBL_REGISTRATIONKEY);
            LBL_NAME = objLang.TranslateText("LABEL", LBL_NAME);
            LBL_LOGINNAME = objLang.TranslateText("LABEL", LBL_LOGINNAME);
            LBL_CONFIRMPASSWORD = objLang.TranslateText("LABEL", LBL_CONFIRMPASSWORD);
            LBL_LOCATION = objLang.TranslateText("LABEL", LBL_LOCATION);
            LBL_PRIORITY = objLang.TranslateText("LABEL", LBL_PRIORITY);
            LBL_PRIORITY_2 = objLang.TranslateText("LABEL", LBL_PRIORITY_2);
            LBL_EMERGENCYNUMBER = objLang.TranslateText("LABEL", LBL_EMERGENCYNUMBER);
            LBL_EMERGENCYNUMBER_2 = objLang.TranslateText("LABEL", LBL_EMERGENCYNUMBER_2);
            LBL_OVERFLOWNUMBER = objLang.TranslateText("LABEL", LBL_OVERFLOWNUMBER);
            LBL_OVERFLOWNUMBER_2 = objLang.TranslateText("LABEL", LBL_OVERFLOWNUMBER_2);
            LBL_MAXIMUMCALLS = objLang.TranslateText("LABEL", LBL_MAXIMUMCALLS);
            LBL_MAXIMUMCALLS_2 = objLang.TranslateText("LABEL", LBL_MAXIMUMCALLS_2);
            LBL_NIGHTSERVICENUBMER = objLang.TranslateText("LABEL", LBL_NIGHTSERVICENUBMER);
            LBL_NIGHTSERVICENUBMER_2 = objLang.TranslateText("LABEL", LBL_NIGHTSERVICENUBMER_2);


            // LBL_SERVICELOGGINGPATHANDFILENAME is a separate member from
            // LBL_LOGGINGPATHANDFILENAME above and gets its own LABEL call.
            LBL_SERVICELOGGINGPATHANDFILENAME = objLang.TranslateText("LABEL", LBL_SERVICELOGGINGPATHANDFILENAME);
            LBL_CLONEALLDEVICEPROPERTIES = objLang.TranslateText("LABEL", LBL_CLONEALLDEVICEPROPERTIES);

            // No range implied by a name such as LBL_INPUT_FORMAT_0TO255 or LBL_INPUT_FORMAT_1TO12
            // is enforced here; these lines only pass and replace member values.
            LBL_TIMEFORMATCAPITALH = objLang.TranslateText("LABEL", LBL_TIMEFORMATCAPITALH);
            LBL_INPUT_FORMAT_NUMERIC = objLang.TranslateText("LABEL", LBL_INPUT_FORMAT_NUMERIC);
            LBL_INPUT_FORMAT_NUMERIC2 = objLang.TranslateText("LABEL", LBL_INPUT_FORMAT_NUMERIC2);
            LBL_INPUT_FORMAT_MAXINTERNAL = objLang.TranslateText("LABEL", LBL_INPUT_FORMAT_MAXINTERNAL);
            LBL_INPUT_FORMAT_0TO255 = objLang.TranslateText("LABEL", LBL_INPUT_FORMAT_0TO255);
            LBL_INPUT_FORMAT_1TO12 = objLang.TranslateText("LABEL", LBL_INPUT_FORMAT_1TO12);
            LBL_DEPTT_SEARCH_FORMAT = objLang.TranslateText("LABEL", LBL_DEPTT_SEARCH_FORMAT);
            LBL_DEPTT_SEARCH_FORMAT_CUCM4 = objLang.TranslateText("LABEL", LBL_DEPTT_SEARCH_FORMAT_CUCM4);
            LBL_INPUT_WORKINGHOUR_CONDITION = objLang.TranslateText("LABEL", LBL_INPUT_WORKINGHOUR_CONDITION);
            // The _SERVER forms of the file-count and lines-per-file members are distinct from
            // LBL_NUMBEROFFILES and LBL_LINESPERFILE earlier in the run, each with its own call.
            LBL_NUMBEROFFILES_SERVER = objLang.TranslateText("LABEL", LBL_NUMBEROFFILES_SERVER);
            LBL_LINESPERFILE_SERVER = objLang.TranslateText("LABEL", LBL_LINESPERFILE_SERVER);



            // LBL_PRIORITY_QUEUE is separate from LBL_PRIORITY and LBL_PRIORITY_2 above; all three
            // are looked up in LABEL on their own lines.
            LBL_PRIORITY_QUEUE = objLang.TranslateText("LABEL", LBL_PRIORITY_QUEUE);
            LBL_REQUIREDITEMS = objLang.TranslateText("LABEL", LBL_REQUIREDITEMS);
            LBL_LOGGEDINUSER = objLang.TranslateText("LABEL", LBL_LOGGEDINUSER);

            // LBL_DATEFORMAT_YYYYMMDD goes through the translator like any other label; no date is
            // formatted or parsed in this method.
            LBL_DATEFORMAT_YYYYMMDD = objLang.TranslateText("LABEL", LBL_DATEFORMAT_YYYYMMDD);
            LBL_DVCNAME = objLang.TranslateText("LABEL", LBL_DVCNAME);
            LBL_DVCTYPE = objLang.TranslateText("LABEL", LBL_DVCTYPE);
            LBL_OPEID = objLang.TranslateText("LABEL", LBL_OPEID);
            LBL_LNAME = objLang.TranslateText("LABEL", LBL_LNAME);
            LBL_FNAME = objLang.TranslateText("LABEL", LBL_FNAME);
            LBL_DVCOPTION = objLang.TranslateText("LABEL", LBL_DVCOPTION);
            LBL_QNAME = objLang.TranslateText("LABEL", LBL_QNAME);
            LBL_QLOCATION = objLang.TranslateText("LABEL", LBL_QLOCATION);
            LBL_QTYPE = objLang.TranslateText("LABEL", LBL_QTYPE);
            LBL_FILENAME_PATH = objLang.TranslateText("LABEL", LBL_FILENAME_PATH);



            // Status words such as connected, active and standby are label members here, each
            // replaced on its own line within LABEL.
            LBL_RELATEDLINK = objLang.TranslateText("LABEL", LBL_RELATEDLINK);
            LBL_ACTIVECALLS = objLang.TranslateText("LABEL", LBL_ACTIVECALLS);
            LBL_LOGGEDIN_OPERATORS = objLang.TranslateText("LABEL", LBL_LOGGEDIN_OPERATORS);
            LBL_ACTIVE_SOURCES = objLang.TranslateText("LABEL", LBL_ACTIVE_SOURCES);
            LBL_ACTIVE_SYNCHS = objLang.TranslateText("LABEL", LBL_ACTIVE_SYNCHS);
            LBL_CONNECTED = objLang.TranslateText("LABEL", LBL_CONNECTED);
            LBL_NOTCONNECTED = objLang.TranslateText("LABEL", LBL_NOTCONNECTED);
            LBL_NOTAVAILABLE = objLang.TranslateText("LABEL", LBL_NOTAVAILABLE);
            LBL_ACTIVE = objLang.TranslateText("LABEL", LBL_ACTIVE);
            LBL_NOTACTIVE = objLang.TranslateText("LABEL", LBL_NOTACTIVE);
            LBL_INITIALIZING = objLang.TranslateText("LABEL", LBL_INITIALIZING);
            LBL_STANDBY = objLang.TranslateText("LABEL", LBL_STANDBY);
            LBL_TEAM = objLang.TranslateText("LABEL", LBL_TEAM);
            LBL_DEPARTMENT = objLang.TranslateText("LABEL", LBL_DEPARTMENT);
            LBL_MAX_IMPORTED_RECORDS = objLang.TranslateText("LABEL", LBL_MAX_IMPORTED_RECORDS);
            LBL_ZERO_DISABLE = objLang.TranslateText("LABEL", LBL_ZERO_DISABLE);
            LBL_ZERO_DISABLE2 = objLang.TranslateText("LABEL", LBL_ZERO_DISABLE2);
            LBL_MAX_IMPORTED_RECORDS2 = objLang.TranslateText("LABEL", LBL_MAX_IMPORTED_RECORDS2);
            LBL_UNAVAILABLE = objLang.TranslateText("LABEL", LBL_UNAVAILABLE);
            LBL_TEMPLATE_DEV = objLang.TranslateText("LABEL", LBL_TEMPLATE_DEV);

            // This block, from LBL_STARTED_AT onward, continues the LABEL run; the order of these
            // lines matters only for where an exception would stop the pass.
            LBL_STARTED_AT = objLang.TranslateText("LABEL", LBL_STARTED_AT);
            LBL_ENDED_AT = objLang.TranslateText("LABEL", LBL_ENDED_AT);
            LBL_AXL_USER = objLang.TranslateText("LABEL", LBL_AXL_USER);
            LBL_TSP_USER = objLang.TranslateText("LABEL", LBL_TSP_USER);
            LBL_ERROR_CODE = objLang.TranslateText("LABEL", LBL_ERROR_CODE);
            LBL_ERROR_DESCRIPTION = objLang.TranslateText("LABEL", LBL_ERROR_DESCRIPTION);
            LBL_DEVICES_ASSOCIATED = objLang.TranslateText("LABEL", LBL_DEVICES_ASSOCIATED);
            LBL_USER_NAME = objLang.TranslateText("LABEL", LBL_USER_NAME);
            LBL_ENABLE_LDAP_INTEGRATION = objLang.TranslateText("LABEL", LBL_ENABLE_LDAP_INTEGRATION);
            LBL_ERROR_CLASS = objLang.TranslateText("LABEL", LBL_ERROR_CLASS);
            LBL_CUCM_PARTITION_SELECTION = objLang.TranslateText("LABEL", LBL_CUCM_PARTITION_SELECTION);
            LBL_SELECT = objLang.TranslateText("LABEL", LBL_SELECT);
            // LBL_DVCNAME2 and LBL_DVCNAME3 are distinct from LBL_DVCNAME earlier in the run, so
            // each gets its own call and can end up with a different value.
            LBL_DVCNAME2 = objLang.TranslateText("LABEL", LBL_DVCNAME2);
            LBL_DVCNAME3 = objLang.TranslateText("LABEL", LBL_DVCNAME3);
            LBL_MAC = objLang.TranslateText("LABEL", LBL_MAC);
            LBL_PARTITION = objLang.TranslateText("LABEL", LBL_PARTITION);
            LBL_NUMBER = objLang.TranslateText("LABEL", LBL_NUMBER);
            LBL_DIRECTORYPLATFORM = objLang.TranslateText("LABEL", LBL_DIRECTORYPLATFORM);
            LBL_HOSTNAME = objLang.TranslateText("LABEL", LBL_HOSTNAME);
            LBL_HOSTPORT = objLang.TranslateText("LABEL", LBL_HOSTPORT);
            LBL_PROTOCOLVERSION = objLang.TranslateText("LABEL", LBL_PROTOCOLVERSION);
            LBL_BASEDN = objLang.TranslateText("LABEL", LBL_BASEDN);
            LBL_OBJECTCLASS = objLang.TranslateText("LABEL", LBL_OBJECTCLASS);
            // The members with a trailing 2, from LBL_DIRECTORYPLATFORM2 to LBL_PASSWORD2, repeat
            // names from the lines just above; they are separate members, so editing one of a pair
            // leaves the other untouched.
            LBL_DIRECTORYPLATFORM2 = objLang.TranslateText("LABEL", LBL_DIRECTORYPLATFORM2);
            LBL_HOSTNAME2 = objLang.TranslateText("LABEL", LBL_HOSTNAME2);
            LBL_HOSTPORT2 = objLang.TranslateText("LABEL", LBL_HOSTPORT2);
            LBL_PROTOCOLVERSION2 = objLang.TranslateText("LABEL", LBL_PROTOCOLVERSION2);
            LBL_BASEDN2 = objLang.TranslateText("LABEL", LBL_BASEDN2);
            LBL_OBJECTCLASS2 = objLang.TranslateText("LABEL", LBL_OBJECTCLASS2);
            LBL_USER_NAME2 = objLang.TranslateText("LABEL", LBL_USER_NAME2);
            LBL_PASSWORD2 = objLang.TranslateText("LABEL", LBL_PASSWORD2);
            // LBL_INPUT_FORMAT_1TOMAXINT sits apart from the other input-format labels; like them,
            // it is only passed and replaced, with no value check.
            LBL_INPUT_FORMAT_1TOMAXINT = objLang.TranslateText("LABEL", LBL_INPUT_FORMAT_1TOMAXINT);
            LBL_ACDDEVICES_DEVICENOTFOUND = objLang.TranslateText("LABEL", LBL_ACDDEVICES_DEVICENOTFOUND);
            LBL_CUCMUPGRADE_ENABLED = objLang.TranslateText("LABEL", LBL_CUCMUPGRADE_ENABLED);
            LBL_CUCMUPGRADE_DISABLED = objLang.TranslateText("LABEL", LBL_CUCMUPGRADE_DISABLED);
            // LBL_CUCMUPGRADE_DESCRIPTION is the last LABEL member; the section literal switches
            // to IMAGE on the next line.
            LBL_CUCMUPGRADE_DESCRIPTION = objLang.TranslateText("LABEL", LBL_CUCMUPGRADE_DESCRIPTION);

            // IMAGE run begins here and continues to IMAGE_BTN_CUCMUPGRADE; members are paired
            // with IMAGE whether their names start with IMAGE_ or BTN_.
            IMAGE_ABOUTPAGE = objLang.TranslateText("IMAGE", IMAGE_ABOUTPAGE);
            IMAGE_BTN_UPDATE = objLang.TranslateText("IMAGE", IMAGE_BTN_UPDATE);
            IMAGE_BTN_RESETPASSWORD = objLang.TranslateText("IMAGE", IMAGE_BTN_RESETPASSWORD);
            IMAGE_BTN_TEST = objLang.TranslateText("IMAGE", IMAGE_BTN_TEST);
            IMAGE_BTN_REPAIR = objLang.TranslateText("IMAGE", IMAGE_BTN_REPAIR);
            IMAGE_BTN_REFRESH = objLang.TranslateText("IMAGE", IMAGE_BTN_REFRESH);
            IMAGE_BTN_UPLOAD = objLang.TranslateText("IMAGE", IMAGE_BTN_UPLOAD);
            IMAGE_BTN_CONNECT = objLang.TranslateText("IMAGE", IMAGE_BTN_CONNECT);
            IMAGE_BTN_SYNCHRONIZEWITHCCM = objLang.TranslateText("IMAGE", IMAGE_BTN_SYNCHRONIZEWITHCCM);
            IMAGE_SYNCHRONIZE = objLang.TranslateText("IMAGE", IMAGE_SYNCHRONIZE);
            // The BTN_ members from here to BTN_FIND are also paired with IMAGE, not with a
            // section of their own; a new button member added to this block would follow the
            // literal the existing BTN_ lines use.
            BTN_STARTSERVER = objLang.TranslateText("IMAGE", BTN_STARTSERVER);
            BTN_STOPSERVER = objLang.TranslateText("IMAGE", BTN_STOPSERVER);
            BTN_SUBMIT = objLang.TranslateText("IMAGE", BTN_SUBMIT);
            BTN_RESETFIELD = objLang.TranslateText("IMAGE", BTN_RESETFIELD);
            BTN_GO = objLang.TranslateText("IMAGE", BTN_GO);
            BTN_CLOSE = objLang.TranslateText("IMAGE", BTN_CLOSE);
            BTN_ADD_NEW = objLang.TranslateText("IMAGE", BTN_ADD_NEW);
            BTN_SEL_ALL = objLang.TranslateText("IMAGE", BTN_SEL_ALL);
            BTN_CLR_ALL = objLang.TranslateText("IMAGE", BTN_CLR_ALL);
            BTN_DEL_SEL = objLang.TranslateText("IMAGE", BTN_DEL_SEL);
            BTN_FIND = objLang.TranslateText("IMAGE", BTN_FIND);
            // IMAGE_BTN_CUCMUPGRADE comes after the BTN_ block and still uses IMAGE; it is the
            // last IMAGE member before the TEXT run.
            IMAGE_BTN_CUCMUPGRADE = objLang.TranslateText("IMAGE", IMAGE_BTN_CUCMUPGRADE);


            // TEXT run begins here and continues to TEXT_CUCMUPGRADE_UPGRADECOMPLETE.
            // MASTER_FOOTER and SYSTEM_VERSION have no TEXT_ prefix yet are paired with TEXT,
            // again showing the literal decides the section.
            MASTER_FOOTER = objLang.TranslateText("TEXT", MASTER_FOOTER);
            SYSTEM_VERSION = objLang.TranslateText("TEXT", SYSTEM_VERSION);
            TEXT_ADMINISTRATION = objLang.TranslateText("TEXT", TEXT_ADMINISTRATION);
            TEXT_ADMINISTRATION_VERSION = objLang.TranslateText("TEXT", TEXT_ADMINISTRATION_VERSION);

            // These option texts for contact synchronization, startup, reconnect and SQL
            // authentication are separate TEXT members, each replaced on its own line.
            TEXT_ENABLECONTACTSYNCHRONIZATION = objLang.TranslateText("TEXT", TEXT_ENABLECONTACTSYNCHRONIZATION);
            TEXT_ONSTARTUP = objLang.TranslateText("TEXT", TEXT_ONSTARTUP);
            TEXT_ONRECONNECT = objLang.TranslateText("TEXT", TEXT_ONRECONNECT);
            TEXT_SQLAUTHENTICATION = objLang.TranslateText("TEXT", TEXT_SQLAUTHENTICATION);

            // Seven day-name members, Sunday first, each with its own call; nothing here maps them
            // to numbers or to DayOfWeek values, so their order matters only for where an
            // exception would stop.
            TEXT_SUNDAY = objLang.TranslateText("TEXT", TEXT_SUNDAY);
            TEXT_MONDAY = objLang.TranslateText("TEXT", TEXT_MONDAY);
            TEXT_TUESDAY = objLang.TranslateText("TEXT", TEXT_TUESDAY);
            TEXT_WEDNESDAY = objLang.TranslateText("TEXT", TEXT_WEDNESDAY);
            TEXT_THURSDAY = objLang.TranslateText("TEXT", TEXT_THURSDAY);
            TEXT_FRIDAY = objLang.TranslateText("TEXT", TEXT_FRIDAY);
            TEXT_SATURDAY = objLang.TranslateText("TEXT", TEXT_SATURDAY);
            TEXT_SELECTOPERATORPROFILE = objLang.TranslateText("TEXT", TEXT_SELECTOPERATORPROFILE);
            TEXT_SELECTQUEUEPROFILE = objLang.TranslateText("TEXT", TEXT_SELECTQUEUEPROFILE);

            // TEXT_SELECT_TEAM_PROFILE has an underscore between SELECT and TEAM, unlike the two
            // profile members above it; the names are used exactly as they stand.
            TEXT_SELECT_TEAM_PROFILE = objLang.TranslateText("TEXT", TEXT_SELECT_TEAM_PROFILE);
            TEXT_NOOPERATOROVERFLOW = objLang.TranslateText("TEXT", TEXT_NOOPERATOROVERFLOW);
            TEXT_MAINPROCESS = objLang.TranslateText("TEXT", TEXT_MAINPROCESS);
            TEXT_ROUTERPROCESS = objLang.TranslateText("TEXT", TEXT_ROUTERPROCESS);
            TEXT_CTIPROCESS = objLang.TranslateText("TEXT", TEXT_CTIPROCESS);
            TEXT_DBPROCESS = objLang.TranslateText("TEXT", TEXT_DBPROCESS);
            TEXT_COMMUNICATIONPROCESS = objLang.TranslateText("TEXT", TEXT_COMMUNICATIONPROCESS);
            // TEXT_AM and TEXT_PM are replaced independently of each other; no time is formatted
            // in this method.
            TEXT_AM = objLang.TranslateText("TEXT", TEXT_AM);
            TEXT_PM = objLang.TranslateText("TEXT", TEXT_PM);
            TEXT_NONE = objLang.TranslateText("TEXT", TEXT_NONE);

            // Eight schedule members, four frequency words and four plural units, each an
            // independent TEXT call.
            TEXT_HOURLY = objLang.TranslateText("TEXT", TEXT_HOURLY);
            TEXT_DAILY = objLang.TranslateText("TEXT", TEXT_DAILY);
            TEXT_WEEKLY = objLang.TranslateText("TEXT", TEXT_WEEKLY);
            TEXT_MONTHLY = objLang.TranslateText("TEXT", TEXT_MONTHLY);
            TEXT_HOURS = objLang.TranslateText("TEXT", TEXT_HOURS);
            TEXT_DAYS = objLang.TranslateText("TEXT", TEXT_DAYS);
            TEXT_WEEKS = objLang.TranslateText("TEXT", TEXT_WEEKS);
            TEXT_MONTHS = objLang.TranslateText("TEXT", TEXT_MONTHS);

            // The status members mix SERVERS_ and CTSERVER_ prefixes, but all are paired with
            // TEXT; the prefix plays no part in the lookup.
            TEXT_SERVERS_STATUS_NOTCONNECTED = objLang.TranslateText("TEXT", TEXT_SERVERS_STATUS_NOTCONNECTED);
            TEXT_CTSERVER_STATUS_STOPPED = objLang.TranslateText("TEXT", TEXT_CTSERVER_STATUS_STOPPED);
            TEXT_CTSERVER_STATUS_INITIALIZING = objLang.TranslateText("TEXT", TEXT_CTSERVER_STATUS_INITIALIZING);
            TEXT_SERVERS_STATUS_ACTIVE = objLang.TranslateText("TEXT", TEXT_SERVERS_STATUS_ACTIVE);
            TEXT_CTSERVER_STATUS_INACTIVE = objLang.TranslateText("TEXT", TEXT_CTSERVER_STATUS_INACTIVE);
            TEXT_SERVERS_STATUS_UNKNOWN = objLang.TranslateText("TEXT", TEXT_SERVERS_STATUS_UNKNOWN);
            TEXT_INVALID_CONFIGURATION = objLang.TranslateText("TEXT", TEXT_INVALID_CONFIGURATION);
            TEXT_MAX_CALL_NO_NUM = objLang.TranslateText("TEXT", TEXT_MAX_CALL_NO_NUM);
            TEXT_OP_OVERFLOW_NO_NUM = objLang.TranslateText("TEXT", TEXT_OP_OVERFLOW_NO_NUM);

            // Success and error message members; like every member here, each ends up holding the
            // value returned by its own call if the pass reaches it.
            TEXT_DATA_UPDATE_SUCCESS = objLang.TranslateText("TEXT", TEXT_DATA_UPDATE_SUCCESS);
            TEXT_OPERATION_SUCCESS = objLang.TranslateText("TEXT", TEXT_OPERATION_SUCCESS);
            TEXT_UPDATE_COMPLETE = objLang.TranslateText("TEXT", TEXT_UPDATE_COMPLETE);
            TEXT_ERROR_DATA = objLang.TranslateText("TEXT", TEXT_ERROR_DATA);
            TEXT_ERROR_LOADING_PAGE_DATA = objLang.TranslateText("TEXT", TEXT_ERROR_LOADING_PAGE_DATA);
            TEXT_ERROR_SAVING_PAGE_DATA = objLang.TranslateText("TEXT", TEXT_ERROR_SAVING_PAGE_DATA);
            TEXT_UNKNOWN_ERROR = objLang.TranslateText("TEXT", TEXT_UNKNOWN_ERROR);
            TEXT_SERVER_ERROR = objLang.TranslateText("TEXT", TEXT_SERVER_ERROR);
            TEXT_SERVER_CONN_ERROR = objLang.TranslateText("TEXT", TEXT_SERVER_CONN_ERROR);
            TEXT_LOGINFAILURE = objLang.TranslateText("TEXT", TEXT_LOGINFAILURE);
            TEXT_SERVICE_STOP_ALERT = objLang.TranslateText("TEXT", TEXT_SERVICE_STOP_ALERT);
            TEXT_INVALID_USER_NAME = objLang.TranslateText("TEXT", TEXT_INVALID_USER_NAME);
            TEXT_INVALID_PASSWORD = objLang.TranslateText("TEXT", TEXT_INVALID_PASSWORD);
            TEXT_NOT_ADMIN = objLang.TranslateText("TEXT", TEXT_NOT_ADMIN);
            TEXT_ALREADY_LOGGED_IN = objLang.TranslateText("TEXT", TEXT_ALREADY_LOGGED_IN);
            TEXT_ANOTHER_ADMIN_LOGGED_IN = objLang.TranslateText("TEXT", TEXT_ANOTHER_ADMIN_LOGGED_IN);
            TEXT_INCORRECT_OLD_PASSWORD = objLang.TranslateText("TEXT", TEXT_INCORRECT_OLD_PASSWORD);
            TEXT_NIGHT_SERVICE_ERROR = objLang.TranslateText("TEXT", TEXT_NIGHT_SERVICE_ERROR);
            // TEXT_SYNCMESSAGE1, TEXT_SYNCMESSAGE2 and TEXT_DIALOUGEBOX2 are used exactly as
            // named, each with its own TEXT call.
            TEXT_SYNCMESSAGE1 = objLang.TranslateText("TEXT", TEXT_SYNCMESSAGE1);
            TEXT_SYNCMESSAGE2 = objLang.TranslateText("TEXT", TEXT_SYNCMESSAGE2);
            TEXT_DIALOUGEBOX2 = objLang.TranslateText("TEXT", TEXT_DIALOUGEBOX2);

            // Messages for empty lists and missing items follow; these, too, are only passed and
            // replaced, with no logic attached to them here.
            TEXT_DEV_ALREADY_EXISTS = objLang.TranslateText("TEXT", TEXT_DEV_ALREADY_EXISTS);
            TEXT_NODATA_MSG = objLang.TranslateText("TEXT", TEXT_NODATA_MSG);
            TEXT_NODEVICES_MSG = objLang.TranslateText("TEXT", TEXT_NODEVICES_MSG);
            TEXT_NOLICENSE = objLang.TranslateText("TEXT", TEXT_NOLICENSE);
            TEXT_NOQUEUE_PRESENT = objLang.TranslateText("TEXT", TEXT_NOQUEUE_PRESENT);
            TEXT_NOOPERATOR_PRESENT = objLang.TranslateText("TEXT", TEXT_NOOPERATOR_PRESENT);
            TEXT_NOTEAM_PRESENT = objLang.TranslateText("TEXT", TEXT_NOTEAM_PRESENT);
            TEXT_QUEUE_LOCATION_ALREADY_ASSIGNED = objLang.TranslateText("TEXT", TEXT_QUEUE_LOCATION_ALREADY_ASSIGNED);
            TEXT_QUEUE_LOCATION_NOT_AVAIL = objLang.TranslateText("TEXT", TEXT_QUEUE_LOCATION_NOT_AVAIL);
            TEXT_CONNECTION_SUCCESS = objLang.TranslateText("TEXT", TEXT_CONNECTION_SUCCESS);
            TEXT_CONNECTION_FAILURE = objLang.TranslateText("TEXT", TEXT_CONNECTION_FAILURE);
            TEXT_DB_CONNECTION_SUCCESS = objLang.TranslateText("TEXT", TEXT_DB_CONNECTION_SUCCESS);
            TEXT_DB_CONNECTION_FAILURE = objLang.TranslateText("TEXT", TEXT_DB_CONNECTION_FAILURE);
            TEXT_CM_CONNECTION_SUCCESS = objLang.TranslateText("TEXT", TEXT_CM_CONNECTION_SUCCESS);
            TEXT_CM_CONNECTION_FAILURE = objLang.TranslateText("TEXT", TEXT_CM_CONNECTION_FAILURE);

            // TEXT_LOGGINGLEVEL_INDEX goes through the translator like any other text member; no
            // conversion or parsing of it happens in this method.
            TEXT_LOGGINGLEVEL_INDEX = objLang.TranslateText("TEXT", TEXT_LOGGINGLEVEL_INDEX);
            TEXT_DB_REPAIR_INITIALIZED = objLang.TranslateText("TEXT", TEXT_DB_REPAIR_INITIALIZED);
            TEXT_DB_REPAIR_FAILURE = objLang.TranslateText("TEXT", TEXT_DB_REPAIR_FAILURE);
            TEXT_DB_REPAIR_COMPLETE = objLang.TranslateText("TEXT", TEXT_DB_REPAIR_COMPLETE);
            TEXT_DEVICERANGE_ALL = objLang.TranslateText("TEXT", TEXT_DEVICERANGE_ALL);
            TEXT_DEVICERANGE_CT = objLang.TranslateText("TEXT", TEXT_DEVICERANGE_CT);
            TEXT_DEVICERANGE_SERVICE = objLang.TranslateText("TEXT", TEXT_DEVICERANGE_SERVICE);
            TEXT_DEVICERANGE_PARK = objLang.TranslateText("TEXT", TEXT_DEVICERANGE_PARK);

            // Service, lock and device-kind texts continue the TEXT run, each line independent of
            // the rest.
            TEXT_SERVICE_START_ALERT = objLang.TranslateText("TEXT", TEXT_SERVICE_START_ALERT);
            TEXT_SCM_ERROR = objLang.TranslateText("TEXT", TEXT_SCM_ERROR);
            TEXT_LOCK_FAILURE = objLang.TranslateText("TEXT", TEXT_LOCK_FAILURE);
            TEXT_BACKTOLIST = objLang.TranslateText("TEXT", TEXT_BACKTOLIST);
            TEXT_DDI = objLang.TranslateText("TEXT", TEXT_DDI);
            TEXT_CTIPORT = objLang.TranslateText("TEXT", TEXT_CTIPORT);
            TEXT_CTIROUTE = objLang.TranslateText("TEXT", TEXT_CTIROUTE);

            // The device and connection texts from TEXT_AC_DEVICE to TEXT_CONTINUE_CONFIRMATION2
            // are all paired with TEXT.
            TEXT_AC_DEVICE = objLang.TranslateText("TEXT", TEXT_AC_DEVICE);
            TEXT_HANDSET = objLang.TranslateText("TEXT", TEXT_HANDSET);
            TEXT_HEADSET = objLang.TranslateText("TEXT", TEXT_HEADSET);
            TEXT_NOCONNECTION = objLang.TranslateText("TEXT", TEXT_NOCONNECTION);
            TEXT_USERCONNECTION = objLang.TranslateText("TEXT", TEXT_USERCONNECTION);
            TEXT_POWEREDBY = objLang.TranslateText("TEXT", TEXT_POWEREDBY);
            TEXT_REPAIR_DB_ALERT = objLang.TranslateText("TEXT", TEXT_REPAIR_DB_ALERT);
            TEXT_CONTINUE_CONFIRMATION = objLang.TranslateText("TEXT", TEXT_CONTINUE_CONFIRMATION);
            TEXT_CONTINUE_CONFIRMATION2 = objLang.TranslateText("TEXT", TEXT_CONTINUE_CONFIRMATION2);

            // The members from TEXT_DB_SETTINGS_UPDATE_ERR to TEXT_LDAP_CONNECTION_FAILURE follow
            // the same single-member pattern; each statement reads and replaces only the member it
            // names.
            TEXT_DB_SETTINGS_UPDATE_ERR = objLang.TranslateText("TEXT", TEXT_DB_SETTINGS_UPDATE_ERR); ;
            TEXT_CHECK_CONN_DETAILS = objLang.TranslateText("TEXT", TEXT_CHECK_CONN_DETAILS); ;
            TEXT_CHANGE_CONFIG_RETRY = objLang.TranslateText("TEXT", TEXT_CHANGE_CONFIG_RETRY); ;
            TEXT_CM_CONN_ERROR = objLang.TranslateText("TEXT", TEXT_CM_CONN_ERROR); ;
            TEXT_CM_CONN_DATA_MISSING = objLang.TranslateText("TEXT", TEXT_CM_CONN_DATA_MISSING); ;
            TEXT_INVALID_DESTINATION = objLang.TranslateText("TEXT", TEXT_INVALID_DESTINATION); ;
            TEXT_DESTINATION_RANGE = objLang.TranslateText("TEXT", TEXT_DESTINATION_RANGE); ;
            TEXT_NO_OP_OVERFLOW_VALID = objLang.TranslateText("TEXT", TEXT_NO_OP_OVERFLOW_VALID); ;
            TEXT_MAX_CALL_OVERFLOW_VALID = objLang.TranslateText("TEXT", TEXT_MAX_CALL_OVERFLOW_VALID); ;
            TEXT_OVERFLOW_VALID_DEST = objLang.TranslateText("TEXT", TEXT_OVERFLOW_VALID_DEST); ;
            // The licensing status texts, such as fully registered, evaluation and expired, are
            // separate members; nothing here chooses between them, it only fills each one.
            TEXT_FULLY_REGISTERED = objLang.TranslateText("TEXT", TEXT_FULLY_REGISTERED); ;
            TEXT_EVALUATION = objLang.TranslateText("TEXT", TEXT_EVALUATION); ;
            TEXT_UNREGISTERED_EVALUATION_COPY = objLang.TranslateText("TEXT", TEXT_UNREGISTERED_EVALUATION_COPY); ;
            TEXT_EVALUATION_COPY = objLang.TranslateText("TEXT", TEXT_EVALUATION_COPY); ;
            TEXT_DAYS_REMAINING = objLang.TranslateText("TEXT", TEXT_DAYS_REMAINING); ;
            TEXT_LIC_EXPIRES_TODAY = objLang.TranslateText("TEXT", TEXT_LIC_EXPIRES_TODAY); ;
            TEXT_LIC_EXPIRED = objLang.TranslateText("TEXT", TEXT_LIC_EXPIRED); ;
            TEXT_NOLICENSE_FOUND = objLang.TranslateText("TEXT", TEXT_NOLICENSE_FOUND); ;
            TEXT_INFORMATION = objLang.TranslateText("TEXT", TEXT_INFORMATION); ;
            TEXT_TEAM = objLang.TranslateText("TEXT", TEXT_TEAM); ;
            TEXT_DEPT = objLang.TranslateText("TEXT", TEXT_DEPT); ;
            TEXT_PRODUCT = objLang.TranslateText("TEXT", TEXT_PRODUCT); ;
            TEXT_STATUS = objLang.TranslateText("TEXT", TEXT_STATUS); ;
            TEXT_SERIALNO = objLang.TranslateText("TEXT", TEXT_SERIALNO); ;
            TEXT_NO_CCMCONNECTION_DETAILS = objLang.TranslateText("TEXT", TEXT_NO_CCMCONNECTION_DETAILS); ;
            TEXT_NO_SYNC_STATUS_RECORDS_FOUND = objLang.TranslateText("TEXT", TEXT_NO_SYNC_STATUS_RECORDS_FOUND); ;
            TEXT_NO_CUCM_CONNECTION_VALIDATION_RECORDS = objLang.TranslateText("TEXT", TEXT_NO_CUCM_CONNECTION_VALIDATION_RECORDS); ;
            TEXT_NO_DEVICE_SYNC_RECORDS = objLang.TranslateText("TEXT", TEXT_NO_DEVICE_SYNC_RECORDS); ;
            TEXT_NO_END_USER_PROFILE_RECORDS = objLang.TranslateText("TEXT", TEXT_NO_END_USER_PROFILE_RECORDS); ;
            TEXT_SYNC_IN_PROGRESS = objLang.TranslateText("TEXT", TEXT_SYNC_IN_PROGRESS); ;
            TEXT_LDAP_SYNC_IN_PROGRESS = objLang.TranslateText("TEXT", TEXT_LDAP_SYNC_IN_PROGRESS); ;
            TEXT_DEVICE_SYNC_IN_PROGRESS = objLang.TranslateText("TEXT", TEXT_DEVICE_SYNC_IN_PROGRESS); ;
            TEXT_CUCM_SYNC_INITIALIZED = objLang.TranslateText("TEXT", TEXT_CUCM_SYNC_INITIALIZED); ;
            // TEXT_NONE2 is a different member from TEXT_NONE earlier in the run, and each gets
            // its own call.
            TEXT_NONE2 = objLang.TranslateText("TEXT", TEXT_NONE2); ;
            TEXT_CUCM_NONE_PARTITION = objLang.TranslateText("TEXT", TEXT_CUCM_NONE_PARTITION); ;
            TEXT_SERIAL_ALREADY_INSTALLED = objLang.TranslateText("TEXT", TEXT_SERIAL_ALREADY_INSTALLED); ;
            TEXT_LICENSE_ALREADY_REGESTERED = objLang.TranslateText("TEXT", TEXT_LICENSE_ALREADY_REGESTERED); ;
            TEXT_USESSL = objLang.TranslateText("TEXT", TEXT_USESSL); ;
            TEXT_LDAP_CONNECTION_SUCCESS = objLang.TranslateText("TEXT", TEXT_LDAP_CONNECTION_SUCCESS); ;
            TEXT_LDAP_CONNECTION_FAILURE = objLang.TranslateText("TEXT", TEXT_LDAP_CONNECTION_FAILURE); ;

            // The TEXT_CUCMUPGRADE_ block gives separate members for each step and for the
            // pending, complete, incomplete and failed states, all paired with TEXT.
            TEXT_CUCMUPGRADE_EMPTYGRID = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_EMPTYGRID);
            TEXT_CUCMUPGRADE_UPDATECUCMVERSION = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPDATECUCMVERSION);
            TEXT_CUCMUPGRADE_UPDATECUCMSRC = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPDATECUCMSRC);
            TEXT_CUCMUPGRADE_UPDATESRCRULES = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPDATESRCRULES);
            TEXT_CUCMUPGRADE_UPDATEFLDMAPPING = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPDATEFLDMAPPING);
            TEXT_CUCMUPGRADE_UPDATELDAPDIRPROP = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPDATELDAPDIRPROP);
            TEXT_CUCMUPGRADE_STOPLDAPSERVICE = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_STOPLDAPSERVICE);
            TEXT_CUCMUPGRADE_DISABLECONTACTSYNC = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_DISABLECONTACTSYNC);
            TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE);
            TEXT_CUCMUPGRADE_ENABLECONTACTSYNC = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_ENABLECONTACTSYNC);
            TEXT_CUCMUPGRADE_PENDING = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_PENDING);
            TEXT_CUCMUPGRADE_COMPLETE = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_COMPLETE);
            TEXT_CUCMUPGRADE_INCOMPLETE = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_INCOMPLETE);
            TEXT_CUCMUPGRADE_FAILED = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_FAILED);

            // The required-string, heading and numbered POST members close the TEXT run;
            // TEXT_CUCMUPGRADE_UPGRADEFAILED here and TEXT_CUCMUPGRADE_FAILED above are different
            // members with separate calls.
            TEXT_CUCMUPGRADE_REQUIREDSTRING1 = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_REQUIREDSTRING1);
            TEXT_CUCMUPGRADE_POSTHEADING = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_POSTHEADING);
            TEXT_CUCMUPGRADE_POST1 = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_POST1);
            TEXT_CUCMUPGRADE_POST2 = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_POST2);
            TEXT_CUCMUPGRADE_POST3 = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_POST3);
            TEXT_CUCMUPGRADE_POST4 = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_POST4);
            TEXT_CUCMUPGRADE_UPGRADEFAILED = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPGRADEFAILED);
            TEXT_CUCMUPGRADE_UPGRADECOMPLETE = objLang.TranslateText("TEXT", TEXT_CUCMUPGRADE_UPGRADECOMPLETE);


            // VALIDATION run begins here and continues to VALIDATION_DEVICES_IN_USE; each member
            // in that span is paired with VALIDATION.
            VALIDATION_ADMINMGT_PASSWORD = objLang.TranslateText("VALIDATION", VALIDATION_ADMINMGT_PASSWORD);
            VALIDATION_CCMCONNECTIVITY_PORT = objLang.TranslateText("VALIDATION", VALIDATION_CCMCONNECTIVITY_PORT);
            VALIDATION_CCMCONNECTIVITY_CMNAME_REQUIRED = objLang.TranslateText("VALIDATION", VALIDATION_CCMCONNECTIVITY_CMNAME_REQUIRED);
            VALIDATION_CCMCONNECTIVITY_CMPORT_REQUIRED = objLang.TranslateText("VALIDATION", VALIDATION_CCMCONNECTIVITY_CMPORT_REQUIRED);
            VALIDATION_USERNAME_REQUIRED = objLang.TranslateText("VALIDATION", VALIDATION_USERNAME_REQUIRED);
            VALIDATION_PASSWORD_REQUIRED = objLang.TranslateText("VALIDATION", VALIDATION_PASSWORD_REQUIRED);
            // The from and to members come in pairs for the gateway, service and park ranges; no
            // range is compared in this method, only the members are replaced.
            VALIDATION_CTGATEWAY_FROM = objLang.TranslateText("VALIDATION", VALIDATION_CTGATEWAY_FROM);
            VALIDATION_CTGATEWAY_TO = objLang.TranslateText("VALIDATION", VALIDATION_CTGATEWAY_TO);
            VALIDATION_SERVICE_FROM = objLang.TranslateText("VALIDATION", VALIDATION_SERVICE_FROM);
            VALIDATION_SERVICE_TO = objLang.TranslateText("VALIDATION", VALIDATION_SERVICE_TO);
            VALIDATION_PARK_FROM = objLang.TranslateText("VALIDATION", VALIDATION_PARK_FROM);
            VALIDATION_PARK_TO = objLang.TranslateText("VALIDATION", VALIDATION_PARK_TO);
            VALIDATION_MAX_MIN_LENGTH = objLang.TranslateText("VALIDATION", VALIDATION_MAX_MIN_LENGTH);
            VALIDATION_FAC = objLang.TranslateText("VALIDATION", VALIDATION_FAC);
            VALIDATION_CMC = objLang.TranslateText("VALIDATION", VALIDATION_CMC);
            VALIDATION_HOLDRECALL = objLang.TranslateText("VALIDATION", VALIDATION_HOLDRECALL);
            VALIDATION_TRANSFERRECALL = objLang.TranslateText("VALIDATION", VALIDATION_TRANSFERRECALL);
            VALIDATION_PARKRECALL = objLang.TranslateText("VALIDATION", VALIDATION_PARKRECALL);
            // Six working-hours members, hour, minute and second for both from and to, each an
            // independent call with no time check here.
            VALIDATION_WORKINGFROM_HOUR = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGFROM_HOUR);
            VALIDATION_WORKINGFROM_MINUTE = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGFROM_MINUTE);
            VALIDATION_WORKINGFROM_SECOND = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGFROM_SECOND);
            VALIDATION_WORKINGTO_HOUR = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGTO_HOUR);
            VALIDATION_WORKINGTO_MINUTE = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGTO_MINUTE);
            VALIDATION_WORKINGTO_SECOND = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGTO_SECOND);

            VALIDATION_DEPARTMENT_REQUIRED = objLang.TranslateText("VALIDATION", VALIDATION_DEPARTMENT_REQUIRED);
            VALIDATION_MAX_RECORDS_REQUIRED = objLang.TranslateText("VALIDATION", VALIDATION_MAX_RECORDS_REQUIRED);
            // The file-count and lines-per-file validation members exist in SERVER and LDAP forms,
            // four separate members in all.
            VALIDATION_SERVER_NUMBEROFFILES = objLang.TranslateText("VALIDATION", VALIDATION_SERVER_NUMBEROFFILES);
            VALIDATION_SERVER_LINSEPERFILE = objLang.TranslateText("VALIDATION", VALIDATION_SERVER_LINSEPERFILE);
            VALIDATION_LDAP_NUMBEROFFILES = objLang.TranslateText("VALIDATION", VALIDATION_LDAP_NUMBEROFFILES);
            VALIDATION_LDAP_LINESPERFILE = objLang.TranslateText("VALIDATION", VALIDATION_LDAP_LINESPERFILE);
            VALIDATION_LOCATION = objLang.TranslateText("VALIDATION", VALIDATION_LOCATION);
            VALIDATION_PRIORITY = objLang.TranslateText("VALIDATION", VALIDATION_PRIORITY);
            VALIDATION_EMERGENCY = objLang.TranslateText("VALIDATION", VALIDATION_EMERGENCY);
            VALIDATION_OVERFLOW = objLang.TranslateText("VALIDATION", VALIDATION_OVERFLOW);

            VALIDATION_MAXNUMBER = objLang.TranslateText("VALIDATION", VALIDATION_MAXNUMBER);
            VALIDATION_NIGHTSERVICE = objLang.TranslateText("VALIDATION", VALIDATION_NIGHTSERVICE);
            VALIDATION_SERIALNUMBER = objLang.TranslateText("VALIDATION", VALIDATION_SERIALNUMBER);
            VALIDATION_REGISTRATIONKEY = objLang.TranslateText("VALIDATION", VALIDATION_REGISTRATIONKEY);
            VALIDATION_SERVERNAMEDB = objLang.TranslateText("VALIDATION", VALIDATION_SERVERNAMEDB);
            VALIDATION_USERNAMEDB = objLang.TranslateText("VALIDATION", VALIDATION_USERNAMEDB);

            // Queue, operator, date and time validation members follow, each replaced on its own
            // line.
            VALIDATION_QUEUENAME = objLang.TranslateText("VALIDATION", VALIDATION_QUEUENAME);
            VALIDATION_QUEUELOCATION = objLang.TranslateText("VALIDATION", VALIDATION_QUEUELOCATION);
            VALIDATION_QUEUEPRIORITY = objLang.TranslateText("VALIDATION", VALIDATION_QUEUEPRIORITY);
            VALIDATION_OPERATORNAME = objLang.TranslateText("VALIDATION", VALIDATION_OPERATORNAME);
            VALIDATION_OPERATORLOGINNAME = objLang.TranslateText("VALIDATION", VALIDATION_OPERATORLOGINNAME);
            VALIDATION_DATEYEAR = objLang.TranslateText("VALIDATION", VALIDATION_DATEYEAR);
            VALIDATION_DATEMONTH = objLang.TranslateText("VALIDATION", VALIDATION_DATEMONTH);
            VALIDATION_DATEDAY = objLang.TranslateText("VALIDATION", VALIDATION_DATEDAY);
            VALIDATION_DATEERROR = objLang.TranslateText("VALIDATION", VALIDATION_DATEERROR);
            VALIDATION_TIMEERROR = objLang.TranslateText("VALIDATION", VALIDATION_TIMEERROR);
            VALIDATION_INVALID_DATE = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_DATE);
            VALIDATION_INVALID_TIME = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_TIME);
            VALIDATION_TIMEHOURS = objLang.TranslateText("VALIDATION", VALIDATION_TIMEHOURS);
            VALIDATION_TIMEMINUTES = objLang.TranslateText("VALIDATION", VALIDATION_TIMEMINUTES);
            VALIDATION_TIMESECONDS = objLang.TranslateText("VALIDATION", VALIDATION_TIMESECONDS);
            VALIDATION_WORKINGFROM_EMPTYERROR = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGFROM_EMPTYERROR);
            VALIDATION_WORKINGTO_EMPTYERROR = objLang.TranslateText("VALIDATION", VALIDATION_WORKINGTO_EMPTYERROR);

            // The FROM_TO_ERROR members for gateway, service and park are distinct from their _2
            // forms further down; each gets its own call.
            VALIDATION_FROM_TO_ERROR_CTGATEWAY = objLang.TranslateText("VALIDATION", VALIDATION_FROM_TO_ERROR_CTGATEWAY);
            VALIDATION_FROM_TO_ERROR_SERVICE = objLang.TranslateText("VALIDATION", VALIDATION_FROM_TO_ERROR_SERVICE);
            VALIDATION_FROM_TO_ERROR_PARK = objLang.TranslateText("VALIDATION", VALIDATION_FROM_TO_ERROR_PARK);
            VALIDATION_DEVICE_RANGE_ERROR = objLang.TranslateText("VALIDATION", VALIDATION_DEVICE_RANGE_ERROR);
            VALIDATION_INVALID_LICENSEFILE = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_LICENSEFILE);
            VALIDATION_INVALID_LICENCES = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_LICENCES);

            // VLAIDATION_INVALID_LENGTH_CTGATEWAY and VLAIDATION_DN_FORMAT_CTGATEWAY are used
            // under those exact names and still paired with VALIDATION; the section literal, not
            // the member's prefix, decides the lookup.
            VLAIDATION_INVALID_LENGTH_CTGATEWAY = objLang.TranslateText("VALIDATION", VLAIDATION_INVALID_LENGTH_CTGATEWAY);
            VALIDATION_INVALID_LENGTH_PARK = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_LENGTH_PARK);
            VALIDATION_INVALID_LENGTH_SERVICE = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_LENGTH_SERVICE);
            VLAIDATION_DN_FORMAT_CTGATEWAY = objLang.TranslateText("VALIDATION", VLAIDATION_DN_FORMAT_CTGATEWAY);
            VALIDATION_DN_FORMAT_SERVICE = objLang.TranslateText("VALIDATION", VALIDATION_DN_FORMAT_SERVICE);
            VALIDATION_DN_FORMAT_PARK = objLang.TranslateText("VALIDATION", VALIDATION_DN_FORMAT_PARK);
            VALIDATION_CHECK_DATE = objLang.TranslateText("VALIDATION", VALIDATION_CHECK_DATE);
            VALIDATION_CHECK_TIME = objLang.TranslateText("VALIDATION", VALIDATION_CHECK_TIME);
            VALIDATION_MIN_LESSTHAN_MAX = objLang.TranslateText("VALIDATION", VALIDATION_MIN_LESSTHAN_MAX);
            VALIDATION_INCORRECT_PROPERTY_VALUE = objLang.TranslateText("VALIDATION", VALIDATION_INCORRECT_PROPERTY_VALUE);
            VALIDATION_CORRECT_VALUE_TRYAGAIN = objLang.TranslateText("VALIDATION", VALIDATION_CORRECT_VALUE_TRYAGAIN);
            // No bounds named by VALIDATION_RANGE_0_255 or VALIDATION_RANGE_1_99 are checked in
            // this method; these lines only pass and replace members.
            VALIDATION_RANGE_0_255 = objLang.TranslateText("VALIDATION", VALIDATION_RANGE_0_255);
            VALIDATION_RANGE_SPECIFIED = objLang.TranslateText("VALIDATION", VALIDATION_RANGE_SPECIFIED);
            VALIDATION_INVALID_WORKINGHOURS_RANGE = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_WORKINGHOURS_RANGE);
            VALIDATION_RANGE_1_99 = objLang.TranslateText("VALIDATION", VALIDATION_RANGE_1_99);
            VALIDATION_VALID_OPERATOR_LOGIN = objLang.TranslateText("VALIDATION", VALIDATION_VALID_OPERATOR_LOGIN);
            VALIDATION_INVALID_SERIALNUMBER = objLang.TranslateText("VALIDATION", VALIDATION_INVALID_SERIALNUMBER);

            VALIDATION_REENTER_DETAILS = objLang.TranslateText("VALIDATION", VALIDATION_REENTER_DETAILS);
            VALIDATION_RANGE_EVERY = objLang.TranslateText("VALIDATION", VALIDATION_RANGE_EVERY);
            VALIDATION_SAME_AS_DDI = objLang.TranslateText("VALIDATION", VALIDATION_SAME_AS_DDI);
            VALIDATION_SAME_AS_SYS_DEVICE = objLang.TranslateText("VALIDATION", VALIDATION_SAME_AS_SYS_DEVICE);
            // The _2 forms of the FROM_TO_ERROR members are separate members from the ones above,
            // so each of the six ends up with its own returned value.
            VALIDATION_FROM_TO_ERROR_CTGATEWAY_2 = objLang.TranslateText("VALIDATION", VALIDATION_FROM_TO_ERROR_CTGATEWAY_2);
            VALIDATION_FROM_TO_ERROR_PARK_2 = objLang.TranslateText("VALIDATION", VALIDATION_FROM_TO_ERROR_PARK_2);
            VALIDATION_FROM_TO_ERROR_SERVICE_2 = objLang.TranslateText("VALIDATION", VALIDATION_FROM_TO_ERROR_SERVICE_2);
            // Each queue member has an _NS form and a plain form, six separate members in all,
            // each paired with VALIDATION.
            VALIDATION_GATEWAY_QUEUE_NS = objLang.TranslateText("VALIDATION", VALIDATION_GATEWAY_QUEUE_NS);
            VALIDATION_GATEWAY_QUEUE = objLang.TranslateText("VALIDATION", VALIDATION_GATEWAY_QUEUE);
            VALIDATION_SERVICE_QUEUE_NS = objLang.TranslateText("VALIDATION", VALIDATION_SERVICE_QUEUE_NS);
            VALIDATION_SERVICE_QUEUE = objLang.TranslateText("VALIDATION", VALIDATION_SERVICE_QUEUE);
            VALIDATION_PARK_QUEUE_NS = objLang.TranslateText("VALIDATION", VALIDATION_PARK_QUEUE_NS);
            VALIDATION_PARK_QUEUE = objLang.TranslateText("VALIDATION", VALIDATION_PARK_QUEUE);
            VALIDATION_NO_DEVICE_SELECTED = objLang.TranslateText("VALIDATION", VALIDATION_NO_DEVICE_SELECTED);
            VALIDATION_DEVICE_ALREADY_ADDED = objLang.TranslateText("VALIDATION", VALIDATION_DEVICE_ALREADY_ADDED);
            VALIDATION_GATEWAY_ACDEVS = objLang.TranslateText("VALIDATION", VALIDATION_GATEWAY_ACDEVS);
            VALIDATION_SERVICE_ACDEVS = objLang.TranslateText("VALIDATION", VALIDATION_SERVICE_ACDEVS);
            VALIDATION_PARK_ACDEVS = objLang.TranslateText("VALIDATION", VALIDATION_PARK_ACDEVS);
            // The overlap members cover gateway with service, gateway with park and service with
            // park; they are plain text members here, and no overlap is computed.
            VALIDATION_GATEWAY_OVERLAP_SERVICE = objLang.TranslateText("VALIDATION", VALIDATION_GATEWAY_OVERLAP_SERVICE);
            VALIDATION_GATEWAY_OVERLAP_PARK = objLang.TranslateText("VALIDATION", VALIDATION_GATEWAY_OVERLAP_PARK);
            VALIDATION_SERVICE_OVERLAP_PARK = objLang.TranslateText("VALIDATION", VALIDATION_SERVICE_OVERLAP_PARK);
            VALIDATION_CONTACT_LICENSE_LIMIT = objLang.TranslateText("VALIDATION", VALIDATION_CONTACT_LICENSE_LIMIT);
            VALIDATION_ENTER_0_VAL = objLang.TranslateText("VALIDATION", VALIDATION_ENTER_0_VAL);
            VALIDATION_DEVICE_IN_USE = objLang.TranslateText("VALIDATION", VALIDATION_DEVICE_IN_USE);
            VALIDATION_DEVICES_IN_USE = objLang.TranslateText("VALIDATION", VALIDATION_DEVICES_IN_USE);

            // AXL run begins here and lasts to the end of the try block; the status, error
            // description, element type and custom fault members are all paired with AXL.
            STATUS_ATTRIB_INITIALIZING = objLang.TranslateText("AXL", STATUS_ATTRIB_INITIALIZING);
            STATUS_ATTRIB_VALIDATE_USER = objLang.TranslateText("AXL", STATUS_ATTRIB_VALIDATE_USER);
            STATUS_ATTRIB_SYNC_DEVICES = objLang.TranslateText("AXL", STATUS_ATTRIB_SYNC_DEVICES);
            STATUS_ATTRIB_UPDATE_TSP_PROFILE = objLang.TranslateText("AXL", STATUS_ATTRIB_UPDATE_TSP_PROFILE);
            STATUS_ATTRIB_UPDATE_DB = objLang.TranslateText("AXL", STATUS_ATTRIB_UPDATE_DB);
            STATUS_ATTRIB_COMPLETED = objLang.TranslateText("AXL", STATUS_ATTRIB_COMPLETED);
            STATUS_ATTRIB_INCOMPLETE_CONN_INFO = objLang.TranslateText("AXL", STATUS_ATTRIB_INCOMPLETE_CONN_INFO);
            STATUS_ATTRIB_INIT_FAILED = objLang.TranslateText("AXL", STATUS_ATTRIB_INIT_FAILED);
            STATUS_ATTRIB_SYNC_FAILED = objLang.TranslateText("AXL", STATUS_ATTRIB_SYNC_FAILED);
            STATUS_ATTRIB_VALIDATED = objLang.TranslateText("AXL", STATUS_ATTRIB_VALIDATED);
            STATUS_ATTRIB_NOT_VALIDATED = objLang.TranslateText("AXL", STATUS_ATTRIB_NOT_VALIDATED);
            STATUS_ATTRIB_SYNCHED = objLang.TranslateText("AXL", STATUS_ATTRIB_SYNCHED);
            STATUS_ATTRIB_NOT_SYNCHED = objLang.TranslateText("AXL", STATUS_ATTRIB_NOT_SYNCHED);
            STATUS_ATTRIB_UPDATED = objLang.TranslateText("AXL", STATUS_ATTRIB_UPDATED);
            STATUS_ATTRIB_NOT_UPDATED = objLang.TranslateText("AXL", STATUS_ATTRIB_NOT_UPDATED);
            STATUS_ATTRIB_IN_PROGRESS = objLang.TranslateText("AXL", STATUS_ATTRIB_IN_PROGRESS);
            STATUS_ATTRIB_WAITING = objLang.TranslateText("AXL", STATUS_ATTRIB_WAITING);
            STATUS_ATTRIB_ERROR = objLang.TranslateText("AXL", STATUS_ATTRIB_ERROR);

            // ERROR_DESC_DEVICE_NOT_FOUND stands alone between the status and element-type blocks
            // and also uses AXL.
            ERROR_DESC_DEVICE_NOT_FOUND = objLang.TranslateText("AXL", ERROR_DESC_DEVICE_NOT_FOUND);

            // Five TYPE_ELEMENT_ members, each an independent AXL call.
            TYPE_ELEMENT_QUEUE_LOCATION = objLang.TranslateText("AXL", TYPE_ELEMENT_QUEUE_LOCATION);
            TYPE_ELEMENT_CT_GATEWAY_DEV = objLang.TranslateText("AXL", TYPE_ELEMENT_CT_GATEWAY_DEV);
            TYPE_ELEMENT_SERVICE_DEV = objLang.TranslateText("AXL", TYPE_ELEMENT_SERVICE_DEV);
            TYPE_ELEMENT_PARK_DEV = objLang.TranslateText("AXL", TYPE_ELEMENT_PARK_DEV);
            TYPE_ELEMENT_AC_DEV = objLang.TranslateText("AXL", TYPE_ELEMENT_AC_DEV);

            // Fourteen CUSTOM_FAULT_DESC_ members, each replaced on its own line within AXL.
            CUSTOM_FAULT_DESC_AXL_COMPONENT_EXCEPTION = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_AXL_COMPONENT_EXCEPTION);
            CUSTOM_FAULT_DESC_DEVICE_ALREADY_CREATED = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_DEVICE_ALREADY_CREATED);
            CUSTOM_FAULT_DESC_PARAMETER_ERROR = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_PARAMETER_ERROR);
            CUSTOM_FAULT_DESC_UNKNOWN = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_UNKNOWN);
            CUSTOM_FAULT_DESC_VERSION_UNKNOWN = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_VERSION_UNKNOWN);
            CUSTOM_FAULT_DESC_SERVICE_UNAVAILABLE = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_SERVICE_UNAVAILABLE);
            CUSTOM_FAULT_DESC_SOCKET_ERROR_READ_TIMEOUT = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_SOCKET_ERROR_READ_TIMEOUT);
            CUSTOM_FAULT_DESC_ACCESS_DENIED = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_ACCESS_DENIED);
            CUSTOM_FAULT_DESC_UNAUTHORIZED = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_UNAUTHORIZED);
            CUSTOM_FAULT_DESC_SOCKET_ERROR_CONNECTION_REFUSED = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_SOCKET_ERROR_CONNECTION_REFUSED);
            CUSTOM_FAULT_DESC_SOCKET_ERROR = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_SOCKET_ERROR);
            CUSTOM_FAULT_DESC_TIMED_OUT = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_TIMED_OUT);
            CUSTOM_FAULT_DESC_TEMPLATE_DEVICE_NOT_FOUND = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_TEMPLATE_DEVICE_NOT_FOUND);
            // Last translation call; only if this line completes has every member in the method
            // been replaced in this pass.
            CUSTOM_FAULT_DESC_OS_UNKNOWN = objLang.TranslateText("AXL", CUSTOM_FAULT_DESC_OS_UNKNOWN);
        }
        catch (Exception)
        {

        }
        finally
        {
            // Runs on both paths, after a completed pass or after the empty catch; it only clears
            // the local reference, and no method of the translator is called here.
            objLang = null;
        }
    }
}
