using System.Web.UI;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Studio.Controls.Common
{
    /// <summary>
    /// A frame: a block with the container's client ID around its Header, then its Body (or the
    /// controls its markup holds).
    /// </summary>
    public class Container : Control, INamingContainer
    {
        private PlaceHolder _header;
        private PlaceHolder _body;

        public PlaceHolder Header
        {
            get { return _header; }
            set { _header = value; Controls.AddAt(0, value); }
        }

        public PlaceHolder Body
        {
            get { return _body; }
            set { _body = value; Controls.Add(value); }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            RenderChildren(writer);
            writer.RenderEndTag();
        }
    }
}
