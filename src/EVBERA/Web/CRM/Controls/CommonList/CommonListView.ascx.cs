/*
 * Holds display settings for a common CRM list as plain auto-properties and, on load, registers
 * the list's styles and client scripts with the page. It adds the import dialog script only for
 * CRM administrators. It then creates the client-side list object with an inline script. Page_Load
 * reads none of the properties, so what matters here is the order of script registration.
 */
using System.Web;
using EVBERA.Core;
using EVBERA.CRM.Core;
using EVBERA.CRM.Core.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using EVBERA.CRM.ApiModels;
using EVBERA.Web.Studio.Core.Notify;

namespace EVBERA.Web.CRM.Controls.CommonList
{
    [CachedResource("~/controls/commonlist/runtime/templates.js")]
    public partial class CommonListView : BaseUserControl
    {
        #region Properties

        /// <summary>
        /// These string and flag properties have no logic behind them, and nothing in Page_Load
        /// reads them, so whatever sets them decides how they are used.
        /// </summary>
        public String ImageExportUrlString
        {
            set;
            get;
        }

        public String ImageImportUrlString
        {
            set;
            get;
        }

        /// <summary>
        /// RenderImport plays no part in the admin check in Page_Load, which alone decides whether
        /// the import dialog script is registered.
        /// </summary>
        public Boolean RenderImport { get; set; }

        public String ImportFeatureString
        {
            set;
            get;
        }


        public String TipSingleString
        {
            set;
            get;
        }

        public String TipPluralFirstString
        {
            set;
            get;
        }

        public String TipPluralSecondString
        {
            set;
            get;
        }

        public String TipPluralThirdString
        {
            set;
            get;
        }

        public String TipSingleOneMoreString
        {
            set;
            get;
        }

        public String TipPluralFirstOneMoreString
        {
            set;
            get;
        }
        public String printForm
        {
            get;
            set;
        }
        public String TipPluralSecondOneMoreString
        {
            set;
            get;
        }

        public String TipPluralThirdOneMoreString
        {
            set;
            get;
        }

        public String FilterTemplates
        {
            set;
            get;
        }

        public String FilterTasks
        {
            set;
            get;
        }

        public String FilterCommon
        {
            set;
            get;
        }

        public String FilterContacts
        {
            set;
            get;
        }

        /// <summary>
        /// Stays null until assigned, because nothing in this class creates the list.
        /// </summary>
        public IList<ListItemView> FilterList
        {
            set;
            get;
        }

        /// <summary>
        /// Defaults to 0 until assigned, and no range is enforced here.
        /// </summary>
        public int VisibleRows
        {
            set;
            get;
        }

        public Boolean AddNewItemAsTeamlabTemplate { set; get; }

        /// <summary>
        /// Holds the enum's zero value until set.
        /// </summary>
        public EntityType EntityType { get; set; }
        #endregion

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {

            // The calls chain; the filter stylesheet goes through ResolveUrl against this control,
            // while the first two paths are passed as given.
            Page.RegisterStyle("~/products/crm/css/commonlist/list.less",
                               "~/products/crm/css/tableSorter.less")
                .RegisterStyle(
                    ResolveUrl("~/usercontrols/common/customfilter/filter.less"));

            // Registration order is CRM common scripts, then shared user-control scripts resolved
            // to client URLs, then the tags selector; the inline script below relies on the list
            // script being in this set.
            Page.RegisterBodyScripts("~/products/crm/js/common/common.js",
                                     "~/products/crm/js/common/entitydialog.js",
                                     "~/products/crm/js/commonlist/list.js",
                                     "~/products/crm/js/common/deletedialog.js",
                                     "~/products/crm/js/common/exportdialog.js")
                          .RegisterBodyScripts(this.ResolveUrl("~/usercontrols/common/datepicker/js/datepicker.js"),
                                               this.ResolveUrl("~/usercontrols/common/top_item_selector/js/jquery.topitemsselector.js"),
                                               this.ResolveUrl("~/usercontrols/common/customfilter/js/customfilter.js"),                                                
                                               this.ResolveUrl("~/usercontrols/common/events/js/eventspanel.js"))
                          .RegisterBodyScripts("~/usercontrols/common/tagsselector.js");

            // Only CRM administrators get the import dialog script; every other user never loads
            // it, whatever RenderImport holds.
            if (CRMSecurity.IsAdmin)
            {
                Page.RegisterBodyScripts("~/products/crm/js/common/importdialog.js");
            }

            // Creates the global CommonList_Instance from EVBERA.CRM.CommonList, which comes
            // from the body scripts registered above. With onReady set to false the call is not
            // deferred to a ready handler, so those scripts must already be loaded when it runs.
            Page.RegisterInlineScript("CommonList_Instance = new EVBERA.CRM.CommonList();\n", onReady: false);

        }

        #endregion

        
    }
}
