/*
 * Declares one part of a partial class, with an empty public parameterless constructor.
 */
using System.Web;

public partial class stringconstants
{
	public stringconstants()
	{
	}
}
