/*
 * Declares four connection kinds numbered 0 to 3 implicitly, with NoConnection as 0 and the
 * default.
 */
using System.Runtime.InteropServices;

namespace BRADATOR
{
	[global::System.Runtime.InteropServices.Guid("55CA3A55-4955-4235-B562-0835570D6F99")]
	public enum DeviceConnectionType
	{
		NoConnection,
		HeadsetConnection,
		HandsetConnection,
		UserConnection
	}
}
