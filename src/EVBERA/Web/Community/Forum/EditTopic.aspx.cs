/*
 * Renames the forum topic named by the t query value. Page_Load exits with a not-found message or
 * Refuse() when the topic is missing or CanEdit fails. Otherwise it builds a title box and a save
 * button whose click closure validates the trimmed title, stores it and redirects to Posts.aspx.
 */
using System;
using EVBERA.Web.Community.Modules.Forum.Resources;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class EditTopic : ForumPage
    {
        protected PlaceHolder topicEditorHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            var topic = ForumDataProvider.GetTopic(QueryID("t"));
            if (topic == null)
            {
                topicEditorHolder.Controls.Add(Message(ForumResource.TopicNotFoundMessage));
                return;
            }
            if (!CanEdit(topic))
            {
                Refuse();
                return;
            }
            var message = new Literal();
            var title = new TextBox { ID = "title", Text = topic.Title, CssClass = "textEdit" };
            var save = new Button { ID = "saveButton", Text = ForumResource.SaveButton, CssClass = "button blue" };
            save.Click += delegate
            {
                // Whitespace-only input such as "   " trims to length 0, so the error is shown and
                // the stored title stays unchanged.
                if (title.Text.Trim().Length == 0)
                {
                    message.Text = ErrorMessage(ForumResource.ErrorEmptyTitle);
                    return;
                }
                ForumDataProvider.UpdateTopicTitle(topic.ID, title.Text.Trim());
                Response.Redirect("Posts.aspx?t=" + topic.ID);
            };
            topicEditorHolder.Controls.Add(message);
            AddField(topicEditorHolder, title, ForumResource.TitleLabel);
            AddField(topicEditorHolder, save, null);
        }
    }
}
