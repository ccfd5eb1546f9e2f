// Hosting: Mono's HtmlInputRadioButton renders an empty name and ignores what the browser posts (it keeps the
// checked state it rendered). On Mono this one names itself by its UniqueID and takes its checked state from the
// post, as ASP.NET on .NET does for a radio button without a Name; on .NET it is the plain HtmlInputRadioButton.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace BRADATORWebAdmin.Hosting
{
    public class PostedRadioButton : HtmlInputRadioButton
    {
        /// <summary>
        /// This is decided once per process: the Mono.Runtime type exists only under Mono.
        /// </summary>
        static readonly bool s_Mono = System.Type.GetType("Mono.Runtime") != null;

        protected override void RenderAttributes(HtmlTextWriter writer)
        {
            if (s_Mono && Name.Length == 0)
                Name = UniqueID;
            base.RenderAttributes(writer);
        }

        protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            if (!s_Mono)
                return base.LoadPostData(postDataKey, postCollection);
            bool was = Checked;
            // If the name is missing from the post, or holds another button's value, this button
            // is unchecked.
            Checked = postCollection[Name.Length == 0 ? UniqueID : Name] == Value;
            // Returning true asks ASP.NET to raise the changed event.
            return was != Checked;
        }
    }
}
