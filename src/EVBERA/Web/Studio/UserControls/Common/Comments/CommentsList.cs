/*
 * Renders comments as HTML blocks, each holding the author's display name (looked up through
 * CoreContext.UserManager), the date and the text. When CanAdd is set, the child text box and
 * button follow the comments. CreateChildControls builds the multiline box and the button and
 * hooks the button's Click to AddClick. On a postback, AddClick trims the box's text and raises
 * AddComment only if three things hold: CanAdd is set, the text is not empty and a handler is
 * attached. The page fills Items; a null Items renders no comments.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Core;
using EVBERA.Web.Studio.PublicResources;

namespace EVBERA.Web.Studio.UserControls.Common.Comments
{
    /// <summary>
    /// One comment as CommentsList renders it: UserId is looked up for the author's display name,
    /// Date is written with the "g" format, and Text is HTML-encoded.
    /// </summary>
    public class CommentInfo
    {
        public Guid UserId { get; set; }

        public DateTime Date { get; set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// An item's comments, oldest first, with author and date; with CanAdd, a box and a button
    /// that add a comment by postback.
    /// </summary>
    public class CommentsList : WebControl, INamingContainer
    {
        /// <summary>
        /// Created together with the button in CreateChildControls, so AddClick can read the posted
        /// text from it whenever the button's click is raised.
        /// </summary>
        private TextBox _text;

        public bool Simple { get; set; }

        public bool CanAdd { get; set; }

        /// <summary>
        /// Written in list order, with no sorting. Null is treated as an empty list.
        /// </summary>
        public List<CommentInfo> Items { get; set; }

        /// <summary>Raised by the button, for a user who CanAdd, with the comment's text (not empty) as argument.</summary>
        public event CommandEventHandler AddComment;

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void CreateChildControls()
        {
            // The fixed IDs, under this INamingContainer, give the box and the button the same
            // unique names on every request. That is how the posted text and the click are matched
            // back to them on postback.
            _text = new TextBox { ID = "commentText", TextMode = TextBoxMode.MultiLine, CssClass = "textEdit" };
            var button = new Button { ID = "addComment", Text = Resource.AddCommentButton, CssClass = "button blue" };
            button.Click += AddClick;
            Controls.Add(_text);
            Controls.Add(button);
        }

        private void AddClick(object sender, EventArgs e)
        {
            // Trimming makes a box holding only spaces or line breaks count as empty. For example,
            // "  hi \n" is passed on as "hi".
            var text = _text.Text.Trim();
            // CanAdd is checked again on the server, so a posted click raises nothing while CanAdd
            // is false.
            if (CanAdd && text.Length > 0 && AddComment != null)
            {
                // Handlers get the command name "AddComment" and read the trimmed text from
                // CommandArgument.
                AddComment(this, new CommandEventArgs("AddComment", text));
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (var comment in Items ?? new List<CommentInfo>())
            {
                // The author's name and the text are HTML-encoded, so markup in a comment shows as
                // text. The date uses the current culture's short date and short time pattern.
                writer.Write("<div class=\"comment\"><div class=\"commentHeader\"><span class=\"author\">{0}</span> <span class=\"date\">{1}</span></div><div class=\"commentText\">{2}</div></div>",
                    HttpUtility.HtmlEncode(CoreContext.UserManager.GetUsers(comment.UserId).DisplayName), comment.Date.ToString("g"), HttpUtility.HtmlEncode(comment.Text));
            }
            // base.RenderContents writes the child controls (box, then button) after the comments.
            // Without CanAdd they are not written at all.
            if (CanAdd)
            {
                base.RenderContents(writer);
            }
        }
    }
}
