/*
 * Maps fixed English status, device-type and fault texts to the class's matching static
 * STATUS_ATTRIB_, ERROR_DESC_, TYPE_ELEMENT_ and CUSTOM_FAULT_DESC_ strings, and passes any other
 * text back unchanged. GetAXLConstantVal tests the input against each known literal in turn and
 * returns the member paired with the first match. GetLanFileVal separately builds a quoted
 * name="name" pair from one constant name. The two methods share no state and need no call order.
 */
using System;

public partial class stringconstants
{
    /// <summary>
    /// Wraps the name in double quotes on both sides of an equals sign, so "OK" becomes "OK"="OK"
    /// including the quote characters. A null name concatenates as empty and yields ""="".
    /// </summary>
    protected static string GetLanFileVal(string lanFileConstant)
    {
        string quote = "\"";
        // attrib supplies the closing quote of the first name, the equals sign and the opening
        // quote of the second, so only one outer quote pair is needed on the next line.
        string attrib = quote + "=" + quote;
        string lanConstant = quote + lanFileConstant + attrib + lanFileConstant + quote;

        return lanConstant;
    }

    // This function returns the translated value of the given string
    // If the string is not a known constant, the string is just returned back
    public static string GetAXLConstantVal(string AXLConstant)
    {
        // The try wraps the whole chain so that any exception raised while testing branches or
        // reading a returned static member falls back to the caller's text instead of propagating.
        try
        {
            // Each test is a whole-string, case-insensitive, current-culture comparison:
            // "initializing" matches, but "Initializing..." or text with extra spaces does not.
            // The literals are all distinct, so at most one branch can match. A null input
            // compares unequal to every literal and reaches the final else.
            if (string.Compare(AXLConstant, "Initializing", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_INITIALIZING;
            }
            else if (string.Compare(AXLConstant, "User validation", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_VALIDATE_USER;
            }
            else if (string.Compare(AXLConstant, "Device sync in progress", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_SYNC_DEVICES;
            }
            else if (string.Compare(AXLConstant, "Updating TSP user profile", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_UPDATE_TSP_PROFILE;
            }
            else if (string.Compare(AXLConstant, "Updating database", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_UPDATE_DB;
            }
            else if (string.Compare(AXLConstant, "Completed", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_COMPLETED;
            }
            else if (string.Compare(AXLConstant, "Incomplete connection information", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_INCOMPLETE_CONN_INFO;
            }
            else if (string.Compare(AXLConstant, "Initialization failed", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_INIT_FAILED;
            }
            else if (string.Compare(AXLConstant, "Sync failed", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_SYNC_FAILED;
            }
            else if (string.Compare(AXLConstant, "Validated", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_VALIDATED;
            }
            else if (string.Compare(AXLConstant, "Not validated", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_NOT_VALIDATED;
            }
            else if (string.Compare(AXLConstant, "Synched", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_SYNCHED;
            }
            else if (string.Compare(AXLConstant, "Not synched", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_NOT_SYNCHED;
            }
            else if (string.Compare(AXLConstant, "Updated", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_UPDATED;
            }
            else if (string.Compare(AXLConstant, "Not updated", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_NOT_UPDATED;
            }
            else if (string.Compare(AXLConstant, "In Progress", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_IN_PROGRESS;
            }
            else if (string.Compare(AXLConstant, "Waiting", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_WAITING;
            }
            else if (string.Compare(AXLConstant, "Error", true) == 0)
            {
                return stringconstants.STATUS_ATTRIB_ERROR;
            }
            else if (string.Compare(AXLConstant, "Device not found on CUCM", true) == 0)
            {
                // Unlike the status entries above, this message maps to an error-description
                // member.
                return stringconstants.ERROR_DESC_DEVICE_NOT_FOUND;
            }
            else if (string.Compare(AXLConstant, "Queue Location", true) == 0)
            {
                // The next five literals are device-type names and map to TYPE_ELEMENT_ members
                // rather than status or fault texts.
                return stringconstants.TYPE_ELEMENT_QUEUE_LOCATION;
            }
            else if (string.Compare(AXLConstant, "CT Gateway Device", true) == 0)
            {
                return stringconstants.TYPE_ELEMENT_CT_GATEWAY_DEV;
            }
            else if (string.Compare(AXLConstant, "Service Device", true) == 0)
            {
                return stringconstants.TYPE_ELEMENT_SERVICE_DEV;
            }
            else if (string.Compare(AXLConstant, "Park Device", true) == 0)
            {
                return stringconstants.TYPE_ELEMENT_PARK_DEV;
            }
            else if (string.Compare(AXLConstant, "Attendant Console Device", true) == 0)
            {
                return stringconstants.TYPE_ELEMENT_AC_DEV;
            }
            else if (string.Compare(AXLConstant, "Exception in AXL Component:", true) == 0)
            {
                // The literal keeps its trailing colon and must match in full, so a message that
                // continues after the colon is not translated and is returned as given.
                return stringconstants.CUSTOM_FAULT_DESC_AXL_COMPONENT_EXCEPTION;
            }
            else if (string.Compare(AXLConstant, "Device already created", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_DEVICE_ALREADY_CREATED;
            }
            else if (string.Compare(AXLConstant, "Function parameter error", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_PARAMETER_ERROR;
            }
            else if (string.Compare(AXLConstant, "An unknown error occured", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_UNKNOWN;
            }
            else if (string.Compare(AXLConstant, "CallManager Version not detected", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_VERSION_UNKNOWN;
            }
            else if (string.Compare(AXLConstant, "HTTP/1.1 503 Service Unavailable", true) == 0)
            {
                // HTTP status lines must match exactly, including protocol version, code and
                // reason phrase; "HTTP/1.0 503 Service Unavailable" would fall through unchanged.
                return stringconstants.CUSTOM_FAULT_DESC_SERVICE_UNAVAILABLE;
            }
            else if (string.Compare(AXLConstant, "Read Timeout", true) == 0)
            {
                // Timeout and socket texts are matched individually, so "Read Timeout" and
                // "Connect timed out" map to different fault members.
                return stringconstants.CUSTOM_FAULT_DESC_SOCKET_ERROR_READ_TIMEOUT;
            }
            else if (string.Compare(AXLConstant, "HTTP/1.1 403 Access to the requested resource has been denied", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_ACCESS_DENIED;
            }
            else if (string.Compare(AXLConstant, "HTTP/1.1 401 Unauthorized", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_UNAUTHORIZED;
            }
            else if (string.Compare(AXLConstant, "Connection refused", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_SOCKET_ERROR_CONNECTION_REFUSED;
            }
            else if (string.Compare(AXLConstant, "Socket Error", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_SOCKET_ERROR;
            }
            else if (string.Compare(AXLConstant, "Connect timed out", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_TIMED_OUT;
            }
            else if (string.Compare(AXLConstant, "Template device not found", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_TEMPLATE_DEVICE_NOT_FOUND;
            }
            else if (string.Compare(AXLConstant, "CallManager OS not recognized", true) == 0)
            {
                return stringconstants.CUSTOM_FAULT_DESC_OS_UNKNOWN;
            }
            else
            {
                // Unknown text is returned as is, so callers can always use the result for
                // display; a null input comes back as null.
                return AXLConstant;
            }
        }
        catch (System.Exception)
        {
            // The exception is discarded and the original text returned, matching the
            // unknown-input case, so callers cannot tell a failed lookup from an unrecognized
            // string.
            return AXLConstant;
        }
    }
}
