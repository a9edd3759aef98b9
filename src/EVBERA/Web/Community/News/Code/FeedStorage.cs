/*
 * Runs the news module's database reads and writes through DbManager. ToFeed maps rows of
 * news_feeds to Feed objects, poll answers live in news_poll_answers and comments live in
 * news_comments, all keyed by feed id. GetFeeds and GetFeedsCount share one filter, so a page and
 * its total agree for the same arguments. SaveFeed writes the feed row first and then rewrites its
 * answer rows under the resulting id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVBERA.Common.Data;
using EVBERA.Web.Studio.UserControls.Common.Comments;

namespace EVBERA.Web.Community.News.Code
{
    /// <summary>The news module's queries: feeds, the answers of polls and the comments on feeds.</summary>
    public static class FeedStorage
    {
        private const string FeedColumns = "SELECT id, caption, text, feed_type, creator, created FROM news_feeds ";
        /// <summary>
        /// Each optional filter is bound twice: the first ? makes the condition true when the
        /// argument is null, and the second compares it. For example, type News with no creator
        /// binds 1, 1, null, null, which matches every news item by any creator.
        /// </summary>
        private const string Filter = "WHERE (? IS NULL OR feed_type = ?) AND (? IS NULL OR creator = ?) ";

        #region Feeds

        /// <summary>A page of the feeds, newest first, of one type and one creator where given.</summary>
        public static List<Feed> GetFeeds(FeedType? type, Guid? creator, int offset, int count)
        {
            // Ties on created are broken by id, so the order is stable from page to page. LIMIT
            // takes count and OFFSET takes offset, so offset 40 and count 20 return the third page
            // of 20.
            return DbManager.ExecuteList(FeedColumns + Filter + "ORDER BY created DESC, id DESC LIMIT ? OFFSET ?", ToFeed,
                (int?)type, (int?)type, creator, creator, count, offset);
        }

        public static int GetFeedsCount(FeedType? type, Guid? creator)
        {
            return Convert.ToInt32(DbManager.ExecuteScalar("SELECT COUNT(*) FROM news_feeds " + Filter, (int?)type, (int?)type, creator, creator));
        }

        /// <summary>The feed with its answers, or null.</summary>
        public static Feed GetFeed(long id)
        {
            var feed = DbManager.ExecuteList(FeedColumns + "WHERE id = ?", ToFeed, id).FirstOrDefault();
            if (feed != null)
            {
                // Ordering by id returns the answers in the order SaveFeed inserted them, which is
                // their list order.
                feed.Answers = DbManager.ExecuteList("SELECT name FROM news_poll_answers WHERE feed_id = ? ORDER BY id", r => r.GetString(0), id);
            }
            return feed;
        }

        /// <summary>Stores a new feed (Id 0) or a stored one's changes, with its answers; returns its id.</summary>
        public static long SaveFeed(Feed feed)
        {
            if (feed.Id == 0)
            {
                feed.Id = DbManager.Insert("INSERT INTO news_feeds (caption, text, feed_type, creator, created) VALUES (?, ?, ?, ?, ?)",
                    feed.Caption, feed.Text, (int)feed.FeedType, feed.Creator, feed.Date);
            }
            else
            {
                // On edit only caption, text and type change; creator and created keep their first
                // stored values.
                DbManager.ExecuteNonQuery("UPDATE news_feeds SET caption = ?, text = ?, feed_type = ? WHERE id = ?",
                    feed.Caption, feed.Text, (int)feed.FeedType, feed.Id);
                // The old answers are deleted and the current list is reinserted, so an edit
                // replaces the answer list instead of merging it. An empty Answers list leaves the
                // feed with no answer rows.
                DbManager.ExecuteNonQuery("DELETE FROM news_poll_answers WHERE feed_id = ?", feed.Id);
            }
            foreach (var answer in feed.Answers)
            {
                DbManager.ExecuteNonQuery("INSERT INTO news_poll_answers (feed_id, name) VALUES (?, ?)", feed.Id, answer);
            }
            return feed.Id;
        }

        private static Feed ToFeed(IDataRecord r)
        {
            return new Feed
            {
                Id = r.GetInt64(0),
                Caption = r.GetString(1),
                Text = r.GetString(2),
                FeedType = (FeedType)r.GetInt32(3),
                Creator = new Guid(r.GetString(4)),
                Date = Convert.ToDateTime(r[5])
            };
        }

        #endregion

        #region Comments

        /// <summary>The feed's comments, oldest first.</summary>
        public static List<CommentInfo> GetComments(long feedId)
        {
            return DbManager.ExecuteList("SELECT creator, created, text FROM news_comments WHERE feed_id = ? ORDER BY created, id",
                r => new CommentInfo { UserId = new Guid(r.GetString(0)), Date = Convert.ToDateTime(r[1]), Text = r.GetString(2) }, feedId);
        }

        public static void AddComment(long feedId, Guid creator, string text)
        {
            // The comment's time comes from the server's local clock, not from the caller.
            DbManager.ExecuteNonQuery("INSERT INTO news_comments (feed_id, creator, created, text) VALUES (?, ?, ?, ?)",
                feedId, creator, DateTime.Now, text);
        }

        #endregion
    }
}
