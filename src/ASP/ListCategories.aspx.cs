/*
 * Renders the wiki category index inside Wiki.Master as a one-row table of columns. Three levels
 * of repeaters work together. The outer repeater, rptCategoryList, makes one table cell per
 * column. Each cell holds a letter repeater bound to that column's data item, and each letter
 * block shows a HeadName heading followed by a rptCatList repeater of category links. Each inner
 * repeater and literal has a DataBinding handler that reads DataItem from its BindingContainer, so
 * data binding the outer repeater fills every level below it. At render time the content area
 * shows either the outer repeater or the EmptyContent placeholder, depending on HasCategories.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using EVBERA.Web.Community.Wiki;
    
    
    public class products_community_modules_wiki_listcategories_aspx : EVBERA.Web.Community.Wiki.ListCategories, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        
        private static bool initialized;
        
        private static object fileDependencies;
        
        public products_community_modules_wiki_listcategories_aspx()
        {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Wiki/ListCategories.aspx";
            if (!initialized)
            {
                var dependencies = new[]
                {
                    "~/Masters/HeadScripts.ascx",
                    "~/Masters/BodyScripts.ascx",
                    "~/Products/Community/Modules/Wiki/Wiki.Master",
                    "~/Masters/BaseTemplate.master",
                    "~/Masters/HeadStyles.ascx",
                    "~/Masters/CommonStyles.ascx",
                    "~/Masters/FirstScripts.ascx",
                    "~/Products/Community/Modules/Wiki/ListCategories.aspx",
                    "~/Masters/ThemeStyles.ascx",
                    "~/Products/Community/Master/Community.Master",
                    "~/Masters/CommonBodyScripts.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private void BuildCategoryListHeader(Control container)
        {
            IParserAccessor parser = container;
            // The header opens the table and a single tr, and each column item adds a td, so all
            // columns sit side by side in one row until the footer closes them.
            parser.AddParsedSubObject(new LiteralControl("\r\n            <table class=\"catDict\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" width=\"100%\">\r\n                <tr>\r\n        "));
        }
        
        private DataBoundLiteralControl BuildLetterHeadLiteral()
        {
            // The arguments are two static strings and one bound slot, written as static 0, bound
            // 0, static 1. This opens the letter block and the letter div, puts the heading in,
            // then closes the letter div and leaves the block open for the category list.
            var literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                        <div class=\"block\">\r\n                            <div class=\"letter\">\r\n                                ");
            literal.SetStaticString(1, "\r\n                            </div>\r\n                            ");
            literal.DataBinding += BindLetterHeadLiteral;
            return literal;
        }
        
        public void BindLetterHeadLiteral(object sender, EventArgs e)
        {
            var literal = (DataBoundLiteralControl)sender;
            // The literal is a direct child of a letter-repeater item, so that RepeaterItem is its
            // BindingContainer and holds the current CategoryDictionary.
            var item = (RepeaterItem)literal.BindingContainer;
            // With the as-cast, a data item that is not a CategoryDictionary becomes null and the
            // HeadName access throws a NullReferenceException. HeadName is HTML-encoded because it
            // is written as element text.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString((item.DataItem as CategoryDictionary).HeadName, CultureInfo.CurrentCulture)));
        }
        
        private void BuildCategoryHeader(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"catList\">\r\n                                "));
        }
        
        private DataBoundLiteralControl BuildCategoryLinkLiteral()
        {
            // The arguments are four static strings and three bound slots, interleaved as static
            // 0, bound 0, static 1, bound 1, static 2, bound 2, static 3. The bound slots are the
            // href value, the title value and the link text of one anchor.
            var literal = new DataBoundLiteralControl(4, 3);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                    <div class=\"category\">\r\n                                        <a class = \"linkAction\" href=\"");
            literal.SetStaticString(1, "\" title=\"");
            literal.SetStaticString(2, "\">\r\n                                            ");
            literal.SetStaticString(3, "</a>\r\n                                    </div>\r\n                                ");
            literal.DataBinding += BindCategoryLinkLiteral;
            return literal;
        }
        
        public void BindCategoryLinkLiteral(object sender, EventArgs e)
        {
            var literal = (DataBoundLiteralControl)sender;
            var item = (RepeaterItem)literal.BindingContainer;
            var category = item.DataItem as CategoryInfo;
            literal.SetDataBoundString(0, Convert.ToString(category.CategoryUrl, CultureInfo.CurrentCulture));
            // The name is written twice with different encoders: attribute encoding for the title
            // attribute, and HTML encoding in the next line for the anchor text.
            literal.SetDataBoundString(1, HttpUtility.HtmlAttributeEncode(Convert.ToString(category.CategoryName, CultureInfo.CurrentCulture)));
            literal.SetDataBoundString(2, HttpUtility.HtmlEncode(Convert.ToString(category.CategoryName, CultureInfo.CurrentCulture)));
        }
        
        private void BuildCategoryItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildCategoryLinkLiteral());
        }
        
        private void BuildCategoryFooter(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                "));
        }
        
        private Repeater BuildCategoryRepeater()
        {
            var repeater = new Repeater();
            repeater.TemplateControl = this;
            // The header and footer open and close the catList div around all category links of
            // one letter, so the div is written even when Categories is empty.
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildCategoryHeader);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildCategoryItem);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildCategoryFooter);
            repeater.ID = "rptCatList";
            repeater.DataBinding += BindCategoryRepeater;
            return repeater;
        }
        
        public void BindCategoryRepeater(object sender, EventArgs e)
        {
            var repeater = (Repeater)sender;
            // This repeater sits inside a letter-repeater item, so its BindingContainer is the
            // RepeaterItem whose DataItem is the letter's CategoryDictionary.
            var item = (RepeaterItem)repeater.BindingContainer;
            // Setting DataSource in the repeater's own DataBinding event means the items are
            // created from Categories when the parent item is bound.
            repeater.DataSource = (item.DataItem as CategoryDictionary).Categories;
        }
        
        private void BuildLetterItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLetterHeadLiteral());
            parser.AddParsedSubObject(BuildCategoryRepeater());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                    "));
        }
        
        private Repeater BuildLetterRepeater()
        {
            var repeater = new Repeater();
            repeater.TemplateControl = this;
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildLetterItem);
            // This repeater shares its ID with the outer repeater. That is allowed because each
            // RepeaterItem is a naming container, so the IDs only need to be unique within that
            // item.
            repeater.ID = "rptCategoryList";
            repeater.DataBinding += BindLetterRepeater;
            return repeater;
        }
        
        public void BindLetterRepeater(object sender, EventArgs e)
        {
            var repeater = (Repeater)sender;
            var item = (RepeaterItem)repeater.BindingContainer;
            // The column's data item is used directly as the source. A Repeater needs an
            // IEnumerable or IListSource here, and BindLetterHeadLiteral needs its elements to be
            // CategoryDictionary.
            repeater.DataSource = item.DataItem;
        }
        
        private void BuildColumnItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n            <td class=\"catLetter\">\r\n                "));
            parser.AddParsedSubObject(BuildLetterRepeater());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </td> "));
        }
        
        private void BuildCategoryListFooter(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n            </tr> </table>\r\n        "));
        }
        
        private Repeater BuildCategoryList()
        {
            var repeater = new Repeater();
            // Only this outer repeater is stored in a field, and it has no DataBinding handler of
            // its own, so its data source has to be set through rptCategoryList.
            rptCategoryList = repeater;
            repeater.TemplateControl = this;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildCategoryListHeader);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildColumnItem);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildCategoryListFooter);
            repeater.ID = "rptCategoryList";
            return repeater;
        }
        
        private PlaceHolder BuildEmptyContent()
        {
            var placeHolder = new PlaceHolder();
            // The placeholder is exposed through EmptyContent so that content can be added to it.
            // It is rendered only when HasCategories is false.
            EmptyContent = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "EmptyContent";
            return placeHolder;
        }
        
        private void BuildContents(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildCategoryList());
            parser.AddParsedSubObject(BuildEmptyContent());
            // Both controls are still added as children, so they take part in the page lifecycle.
            // Output, however, comes only from RenderContents, which picks one of them by index.
            container.SetRenderMethodDelegate(RenderContents);
        }
        
        private void RenderContents(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n    ");
            if (HasCategories)
            {
                // Index 0 is the category repeater and index 1 the placeholder, matching the order
                // of AddParsedSubObject calls in BuildContents. Reordering those calls would swap
                // what is shown.
                container.Controls[0].RenderControl(writer);
            }
            else
            {
                container.Controls[1].RenderControl(writer);
            }
            writer.Write("\r\n    ");
        }
        
        private void BuildControlTree(products_community_modules_wiki_listcategories_aspx page)
        {
            page.MasterPageFile = "~/Products/Community/Modules/Wiki/Wiki.Master";
            page.EnableViewStateMac = true;
            page.EnableEventValidation = true;
            InitializeCulture();
            // WikiContents must match a ContentPlaceHolder ID in Wiki.Master, and the master file
            // must be set before this call.
            AddContentTemplate("WikiContents", new CompiledTemplateBuilder(BuildContents));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Attached after the tree is built, so a change to any listed master or control file
            // invalidates this page type.
            AddWrappedFileDependencies(fileDependencies);
            ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        public override int GetTypeHashCode()
        {
            return 1083874785;
        }
        
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
