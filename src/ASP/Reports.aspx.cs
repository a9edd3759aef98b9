/*
 * Serves the page at "~/Products/Projects/Reports.aspx" on top of EVBERA.Web.Projects.Reports,
 * with BasicTemplate as its master. The control tree registers two templates. "AdditionalColumns"
 * gets a container whose rendering is replaced by __RenderListReports, which writes a navigation
 * menu at render time from ListReports, ListTemplates, ReportsCount and the request values
 * "reportType" and "tmplId". "BTPageContent" holds a PlaceHolder stored in _content. Ten
 * dependency paths are cached statically by the first instance and attached in
 * FrameworkInitialize, after which request validation is disabled.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Projects.Masters;
using EVBERA.Web.Projects.Resources;

namespace ASP
{
    public class products_projects_reports_aspx : EVBERA.Web.Projects.Reports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        public products_projects_reports_aspx()
        {
            base.AppRelativeVirtualPath = "~/Products/Projects/Reports.aspx";
            // Only the first instance builds the dependency list. Every later one reuses the
            // static value.
            if ((global::ASP.products_projects_reports_aspx.__initialized == false))
            {
                // Ten paths fill indexes 0 to 9. The array length must change with the list.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/Masters/BaseTemplate.master";
                fileDependencies[1] = "~/Masters/BodyScripts.ascx";
                fileDependencies[2] = "~/Masters/HeadStyles.ascx";
                fileDependencies[3] = "~/Masters/CommonStyles.ascx";
                fileDependencies[4] = "~/Masters/FirstScripts.ascx";
                fileDependencies[5] = "~/Products/Projects/Masters/BasicTemplate.Master";
                fileDependencies[6] = "~/Masters/HeadScripts.ascx";
                fileDependencies[7] = "~/Products/Projects/Reports.aspx";
                fileDependencies[8] = "~/Masters/ThemeStyles.ascx";
                fileDependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                global::ASP.products_projects_reports_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.products_projects_reports_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the profile is not a DefaultProfile.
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

        /// <summary>
        /// Returns the base Master typed as BasicTemplate.
        /// </summary>
        public global::EVBERA.Web.Projects.Masters.BasicTemplate Master
        {
            get
            {
                return base.Master;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlListReports(global::System.Web.UI.Control __ctrl)
        {
            // Replaces the container's normal rendering with __RenderListReports. The menu is then
            // written straight to the output during rendering instead of being built as child
            // controls, so the lists and request values are read at render time.
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderListReports));
        }

        private void __RenderListReports(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Writes the "Reports" category heading from the resource class, followed by the
            // opening of the report list.
            __w.Write("\r\n    <div class=\"reports-menu-container\">\r\n        <span class=\"reports-category\">");
            __w.Write(ReportResource.Reports);
            __w.Write("</span>\r\n        <ul>\r\n            ");
            // The Request indexer returns null when neither key is present. Both values stay null,
            // or keep their raw string form, for the comparisons below.
            var reportType = Request["reportType"];
            var tmplId = Request["tmplId"];
            // Writes one list item per report, in ListReports order.
            foreach (Report report in ListReports)
            {
                // A report is marked active only when reportType equals the report's enum value as
                // an invariant-culture integer string, and no template is selected. For example,
                // "?reportType=3" makes the report whose type value is 3 active.
                // "?reportType=3&tmplId=7" leaves every report as a plain link, because the
                // selected template takes the active state.
                if (reportType == ((int)report.ReportType).ToString(CultureInfo.InvariantCulture) && string.IsNullOrEmpty(tmplId))
                {
                    // The active item is written without an href, so it is not a link to itself.
                    __w.Write("\r\n                <li><a class=\"menu-report-name active\">");
                    __w.Write(report.ReportInfo.Title);
                    __w.Write("</a></li>\r\n              ");
                }
                else
                {
                    // An inactive report links back to this page with only its type value.
                    // Following it clears any tmplId.
                    __w.Write("\r\n                <li><a class=\"menu-report-name\" href=\"Reports.aspx?reportType=");
                    // Writes the enum's integer value through the writer's int overload.
                    __w.Write((int)report.ReportType);
                    __w.Write("\">");
                    // The report title is written as it stands, without HTML encoding.
                    __w.Write(report.ReportInfo.Title);
                    __w.Write("</a></li>  \r\n              ");
                }
            }
            __w.Write("\r\n        </ul>\r\n        ");
            // The template heading and list appear with their entries only when ListTemplates has
            // at least one item.
            if (ListTemplates.Count > 0)
            {
                __w.Write("\r\n        <span class=\"reports-category templates\">");
                __w.Write(ReportResource.Templates);
                __w.Write("</span>\r\n        <ul id=\"reportsTemplates\">\r\n            ");
                // Writes one list item per template. Each item's element id is the template Id.
                foreach (ReportTemplate template in ListTemplates)
                {
                    // This is an exact string match between the request value and
                    // template.Id.ToString(). A null or absent tmplId matches no template, so
                    // every template is then written as a link.
                    if (tmplId == template.Id.ToString())
                    {
                        __w.Write("\r\n                <li id=\"");
                        __w.Write(template.Id);
                        __w.Write("\"><a class=\"menu-report-name active\" title=\"");
                        // The template name is encoded twice: with HtmlAttributeEncode for the
                        // title attribute and with HtmlEncode for the link text.
                        __w.Write(HttpUtility.HtmlAttributeEncode(template.Name));
                        __w.Write("\">");
                        __w.Write(HttpUtility.HtmlEncode(template.Name));
                        __w.Write("</a></li>\r\n               ");
                    }
                    else
                    {
                        __w.Write("\r\n                  <li id=\"");
                        __w.Write(template.Id);
                        // The link carries both the template Id and the template's report type
                        // value. Selecting a template therefore also sets reportType in the next
                        // request.
                        __w.Write("\"><a class=\"menu-report-name\" href=\"Reports.aspx?tmplId=");
                        __w.Write(template.Id);
                        __w.Write("&reportType=");
                        __w.Write((int)template.ReportType);
                        __w.Write("\" title=\"");
                        __w.Write(HttpUtility.HtmlAttributeEncode(template.Name));
                        __w.Write("\">");
                        __w.Write(HttpUtility.HtmlEncode(template.Name));
                        __w.Write("</a></li> \r\n               ");
                    }
                }
                __w.Write("\r\n        </ul>\r\n        ");
            }
            else
            {
                // With no templates, the heading is still written but with the display-none class,
                // along with an empty list whose id is reportsTemplates. That markup is present in
                // either case.
                __w.Write("\r\n        <span class=\"reports-category templates display-none\">");
                __w.Write(ReportResource.Templates);
                __w.Write("</span>\r\n        <ul id=\"reportsTemplates\">\r\n        </ul>\r\n        ");
            }
            // The generated-reports link is written only when ReportsCount is positive. A count of
            // zero or below omits it entirely.
            if (ReportsCount > 0)
            {
                __w.Write("\r\n        <a class=\"reports-category generated ");
                // The link is active when reportType is null or empty. On a bare "Reports.aspx"
                // request it is active; with "?reportType=3" it is not.
                __w.Write(String.IsNullOrEmpty(reportType) ? "active" : "");
                __w.Write("\" href=\"Reports.aspx\" title=\"");
                __w.Write(ReportResource.GeneratedReports);
                __w.Write("\">");
                __w.Write(ReportResource.GeneratedReports);
                __w.Write("</a>\r\n        ");
            }

            __w.Write("\r\n     </div>\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl_content()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            // A new placeholder is created each time the "BTPageContent" template is instantiated.
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();

#line 26 "..\..\Products\Projects\Reports.aspx"
            // Stores the placeholder in the _content field, which this class does not declare, so
            // the base type's code can fill it.
            this._content = @__ctrl;

#line default
#line hidden

#line 26 "..\..\Products\Projects\Reports.aspx"
            // Associates the placeholder with this page rather than with the master that
            // instantiates the template.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 26 "..\..\Products\Projects\Reports.aspx"
            // Gives the placeholder the ID "_content", matching the field it is stored in.
            @__ctrl.ID = "_content";

#line default
#line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlPageContent(global::System.Web.UI.Control __ctrl)
        {
            // The content consists of a whitespace literal, the placeholder, then a trailing line
            // break, in that order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControl_content();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(global::ASP.products_projects_reports_aspx __ctrl)
        {

#line 13 "..\..\Products\Projects\Reports.aspx"
            // The "~/" path resolves from the application root. It is the same file as dependency
            // index 5.
            __ctrl.MasterPageFile = "~/Products/Projects/Masters/BasicTemplate.Master";

#line default
#line hidden

#line 1 "..\..\Products\Projects\Reports.aspx"
            __ctrl.EnableViewStateMac = true;

#line default
#line hidden

#line 1 "..\..\Products\Projects\Reports.aspx"
            __ctrl.EnableEventValidation = true;

#line default
#line hidden
            this.InitializeCulture();
            // Both templates are registered before any literal is added. The master requests them
            // by the placeholder names "AdditionalColumns" and "BTPageContent".
            this.AddContentTemplate("AdditionalColumns", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlListReports)));
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlPageContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace is added directly to the page. All visible output comes through the
            // two templates and the master.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The order is: base setup, then building the tree, then attaching the shared
            // dependencies.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_projects_reports_aspx.__fileDependencies);
            // Request validation is disabled for this page.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant for this page type.
            return -367762222;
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
