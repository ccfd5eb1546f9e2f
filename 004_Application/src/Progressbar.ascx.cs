using System;
using System.Drawing;
using System.Text;
using System.Web.UI;

// The progress bar user control (Progressbar.ascx) of the statistics pop-ups (attendantserverstats, ldappluginstats):
// a row of Blocks cells, the first Value/MaxValue of them in FillColor, the rest in BGColor.
public class Progressbar : UserControl
{
    public int Value;
    public int MaxValue = 100;
    public int Blocks = 25;
    public Color BGColor = Color.Gray;
    public Color FillColor = Color.LawnGreen;

    protected override void Render(HtmlTextWriter writer)
    {
        int filled = MaxValue > 0 ? (int)Math.Round(Blocks * (double)Math.Min(Math.Max(Value, 0), MaxValue) / MaxValue) : 0;
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("<table id=\"{0}\" title=\"{1} / {2}\" cellspacing=\"1\"><tr>", ClientID, Value, MaxValue);
        for (int i = 0; i < Blocks; i++)
            sb.AppendFormat("<td class=\"{0}\" style=\"background-color:{1};width:6px;height:12px\"></td>", i < filled ? "pbfill" : "pbempty", ColorTranslator.ToHtml(i < filled ? FillColor : BGColor));
        sb.Append("</tr></table>");
        writer.Write(sb.ToString());
    }
}
