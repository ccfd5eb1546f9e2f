/*
 * Holds a device identifier and an error string; the constructor stores both as passed, and both
 * fields stay publicly writable.
 */
using System.Web;

public class DeviceValidationData {
    public string m_DeviceIdentifier;
    public string m_ErrorStr;

    public DeviceValidationData(string DeviceIdentifier,  string ErrorStr){
        m_DeviceIdentifier = DeviceIdentifier;
        m_ErrorStr = ErrorStr;
    }
}
