/*
 * Prepares the branding settings page on load. It sends unauthenticated visitors, and every
 * request in custom mode, back to the default page. It then collects the current brand, billing
 * customer id, tenant id and white-label settings, sets the title from those settings and
 * registers the side panel, styles and scripts.
 */
using System;
using System.Web;
using EVBERA.Api.Impl;
using EVBERA.Core;
using EVBERA.Core.Billing;
using EVBERA.Web.Core.WhiteLabel;
using EVBERA.Web.Core.Utility.Skins;
using EVBERA.Web.Studio.Controls.Common;
using EVBERA.Web.Studio.Core.Notify;
using EVBERA.Web.Studio.Utility;

namespace EVBERA.Web.Studio.UserControls.Settings
{
    public partial class Branding : MainPage
    {
        public String HelpLink { get; set; }

        public Brand CurrentBrand { get; set; }

        public String CurrentCustomerId { get; set; }

        protected int CurrentTenantId { get; set; }

        protected CompanyWhiteLabelSettings WhiteLabelSettings { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            StudioNotifyHelper.CheckRegisterInviteInSession();

            HelpLink = CommonLinkUtility.GetHelpLink();

            // Redirect with true ends the response, so nothing below runs for these visitors; the
            // invite check and help link above still run first. Only this path adds the after_auth
            // flag.
            if (!ApiContext.IsAuthenticated)
                Response.Redirect("~/Default.aspx?after_auth=true", true);

            if (CoreContext.Configuration.CustomMode)
                Response.Redirect("~/Default.aspx", true);

            CompanyWhiteLabelSettings.WarningTopPanel(Page);

            CurrentBrand = BrandController.GetCurrent();

            CurrentCustomerId = BillingClient.GetCurrentPayment().CustomerId;

            CurrentTenantId = CoreContext.TenantManager.GetCurrentTenant().TenantId;

            WhiteLabelSettings = CompanyWhiteLabelSettings.Instance;

            // Depends on WhiteLabelSettings being read on the line above.
            Title = WhiteLabelSettings.BrandingStrings.HtmlTitle;

            Masters.BaseTemplate.RegisterSidePanel(Page, true);

            // The upload script is added only when the introduction help card is shown.
            if (ShowIntroductionHelpCard)
                Page.RegisterBodyScripts(ResolveUrl("~/js/uploader/ajaxupload.js"));

            Page.RegisterStyle("~/productsettings/branding/css/branding.less","~/usercontrols/common/helpcardsettingsholder/css/helpcardsettingsholder.less");

            Page.RegisterBodyScripts(ResolveUrl("~/productsettings/branding/js/branding.js"),
                                    ResolveUrl("~/productsettings/branding/js/commonprogressbar.js"),
                                    ResolveUrl("~/js/third-party/jquery/jscrollpane.js"),
                                    ResolveUrl("~/js/doubleclickpaste.js"));

        }
    }
}
