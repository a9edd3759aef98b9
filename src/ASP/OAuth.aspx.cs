/*
 * Serves the page at "~/addons/mail/OAuth.aspx" on top of the OAuth class. It uses no master page
 * and writes a full XHTML document itself. That document holds a doctype and html opening literal,
 * a head whose title reads "Account Login", and a body containing one empty server form with the
 * ID "form1". FrameworkInitialize builds this tree and then attaches a static dependency list
 * holding only the page's own path. Request validation is disabled afterwards.
 */
using EVBERA.Web.Mail;
using System.Web;
using System.Web.SessionState;

namespace ASP
{
    public class addons_mail_oauth_aspx : OAuth, IRequiresSessionState, IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        public addons_mail_oauth_aspx()
        {
            base.AppRelativeVirtualPath = "~/addons/mail/OAuth.aspx";
            // Only the first instance fills the static dependency field. Every later instance
            // reuses it.
            if ((global::ASP.addons_mail_oauth_aspx.__initialized == false))
            {
                // There is a single dependency because the page has no master page or included
                // user controls. Only its own file is listed.
                string[] fileDependencies = new string[1];
                fileDependencies[0] = "~/addons/mail/OAuth.aspx";
                global::ASP.addons_mail_oauth_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.addons_mail_oauth_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// The cast throws unless the application instance is a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();

            global::System.Web.UI.IParserAccessor @__parser = (global::System.Web.UI.IParserAccessor)(@__ctrl);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Account Login"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = (global::System.Web.UI.IParserAccessor)(@__ctrl);
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            form1 = @__ctrl;
            @__ctrl.ID = "form1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(global::ASP.addons_mail_oauth_aspx __ctrl)
        {
            // No MasterPageFile is set here, so the markup added below is the whole page.
            __ctrl.EnableViewStateMac = true;
            __ctrl.EnableEventValidation = true;
            this.InitializeCulture();
            // The order of the AddParsedSubObject calls is the order of the output. It runs from
            // the doctype and opening html, through the head, the opening body and the form, to
            // the closing tags.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.o" +
                        "rg/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<body>\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n</body>\n</html>\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built, then the single dependency is
            // attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.addons_mail_oauth_aspx.__fileDependencies);
            // Request validation is disabled for this page.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant for this type.
            return 1456376024;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        private static bool __initialized;

        private static object __fileDependencies;
    }
}
