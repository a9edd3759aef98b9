using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using EVBERA.Web.Core;

namespace EVBERA.Web.Community.Wiki
{
    public class CategoryInfo
    {
        public string CategoryName { get; set; }

        public string CategoryUrl { get; set; }
    }

    public class CategoryDictionary
    {
        public string HeadName { get; set; }

        public List<CategoryInfo> Categories { get; set; }
    }

    /// <summary>Code-behind of ~/Products/Community/Modules/Wiki/Diff.aspx.</summary>
    public class Diff : BasePage
    {
        protected Literal litDiff;
        protected Panel pDiff;
        protected LinkButton cmdCancel;

        protected int OldVer { get; set; }

        protected int NewVer { get; set; }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
        }
    }

    /// <summary>Code-behind of ~/Products/Community/Modules/Wiki/ListCategories.aspx.</summary>
    public class ListCategories : BasePage
    {
        protected Repeater rptCategoryList;
        protected PlaceHolder EmptyContent;

        protected bool HasCategories { get; set; }
    }
}
