using System.Web.UI;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Studio.Controls.Common
{
    /// <summary>
    /// A frame that renders its Header, then its Body.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class Container : Control, INamingContainer
    {
        private PlaceHolder _header;
        private PlaceHolder _body;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PlaceHolder Header
        {
            get { return _header; }
            set { _header = value; Controls.Add(value); }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PlaceHolder Body
        {
            get { return _body; }
            set { _body = value; Controls.Add(value); }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (_header != null) _header.RenderControl(writer);
            if (_body != null) _body.RenderControl(writer);
        }
    }
}
