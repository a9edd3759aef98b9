/*
 * Carries one news item, announcement or poll between storage and the pages, and turns its type
 * into display text. The constructor sets Text to empty and Answers to an empty list, so callers
 * that set neither can still save the item. TypeName and CreatorName are looked up again on every
 * read.
 */
using System;
using System.Collections.Generic;
using EVBERA.Core;
using EVBERA.Web.Community.Modules.News.Resources;

namespace EVBERA.Web.Community.News.Code
{
    public enum FeedType
    {
        News = 1,
        Announcement = 2,
        Poll = 3
    }

    /// <summary>A news item, or a poll: its question is the caption, Answers its answers.</summary>
    public class Feed
    {
        public Feed()
        {
            Text = "";
            Answers = new List<string>();
        }

        public long Id { get; set; }

        public string Caption { get; set; }

        public string Text { get; set; }

        public FeedType FeedType { get; set; }

        public Guid Creator { get; set; }

        public DateTime Date { get; set; }

        public List<string> Answers { get; set; }

        public string TypeName
        {
            get { return GetTypeName(FeedType); }
        }

        public string CreatorName
        {
            get { return CoreContext.UserManager.GetUsers(Creator).DisplayName; }
        }

        public static string GetTypeName(FeedType type)
        {
            // Keys are "FeedType" followed by the member name, so Poll reads the key
            // "FeedTypePoll".
            return NewsResource.ResourceManager.GetString("FeedType" + type);
        }
    }
}
