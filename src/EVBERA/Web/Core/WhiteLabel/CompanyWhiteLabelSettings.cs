using System.Configuration;
using System.Web;
using System.Web.UI;
using EVBERA.Core.Billing;
using EVBERA.Web.Studio.PublicResources;

namespace EVBERA.Web.Core.WhiteLabel
{
    public class BrandingStrings
    {
        public string HtmlTitle { get; set; }
    }

    /// <summary>The company's white-label settings, from web.config.</summary>
    public class CompanyWhiteLabelSettings
    {
        public BrandingStrings BrandingStrings { get; private set; }

        public static CompanyWhiteLabelSettings Instance
        {
            get
            {
                return new CompanyWhiteLabelSettings
                {
                    BrandingStrings = new BrandingStrings { HtmlTitle = ConfigurationManager.AppSettings["web.html-title"] ?? "" }
                };
            }
        }

        /// <summary>
        /// White-labelling belongs to paid portals: an unpaid one gets a warning panel at the top
        /// of the page.
        /// </summary>
        public static void WarningTopPanel(Page page)
        {
            if (string.IsNullOrEmpty(BillingClient.GetCurrentPayment().CustomerId))
            {
                page.Form.Controls.AddAt(0, new LiteralControl("<div class=\"warning-top-panel\">"
                    + HttpUtility.HtmlEncode(Resource.WhiteLabelPaidOnly) + "</div>"));
            }
        }
    }
}
