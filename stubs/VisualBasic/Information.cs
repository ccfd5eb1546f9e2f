// Stand-in for Microsoft.VisualBasic (see README): Mono on Debian ships only its reference assembly, so the
// one function the web admin calls is provided here.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public sealed class Information
    {
        Information()
        {
        }

        // True when the expression reads as a number.
        public static bool IsNumeric(object Expression)
        {
            double value;
            return Expression != null && double.TryParse(Convert.ToString(Expression, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out value);
        }
    }
}
