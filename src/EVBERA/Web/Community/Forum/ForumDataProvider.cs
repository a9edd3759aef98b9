using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVBERA.Common.Data;

namespace EVBERA.Web.Community.Forum
{
    public class ThreadCategory
    {
        public int ID { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
    }

    /// <summary>A forum of a category, with its counts and its most recent post (null if none).</summary>
    public class Thread
    {
        public int ID { get; set; }

        public int CategoryID { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int TopicCount { get; set; }

        public int PostCount { get; set; }

        public Post RecentPost { get; set; }
    }

    public class Topic
    {
        public int ID { get; set; }

        public int ThreadID { get; set; }

        public string Title { get; set; }

        public Guid AuthorID { get; set; }

        public int PostCount { get; set; }

        public Post RecentPost { get; set; }
    }

    public class Post
    {
        public string Text { get; set; }

        public Guid AuthorID { get; set; }

        public DateTime CreateDate { get; set; }
    }

    /// <summary>The forum's store: categories, forums, topics and posts in the portal's database.</summary>
    public static class ForumDataProvider
    {
        private const string ThreadColumns =
            "SELECT f.id, f.category_id, f.name, f.description, (SELECT COUNT(*) FROM forum_topics t WHERE t.forum_id = f.id), " +
            "(SELECT COUNT(*) FROM forum_posts p JOIN forum_topics t ON t.id = p.topic_id WHERE t.forum_id = f.id), r.created, r.author " +
            "FROM forum_forums f LEFT JOIN forum_posts r ON r.id = " +
            "(SELECT MAX(p.id) FROM forum_posts p JOIN forum_topics t ON t.id = p.topic_id WHERE t.forum_id = f.id) ";

        private const string TopicColumns =
            "SELECT t.id, t.forum_id, t.title, t.author, (SELECT COUNT(*) FROM forum_posts p WHERE p.topic_id = t.id), r.created, r.author " +
            "FROM forum_topics t LEFT JOIN forum_posts r ON r.id = (SELECT MAX(p.id) FROM forum_posts p WHERE p.topic_id = t.id) ";

        #region Reading

        private static Post ToRecentPost(IDataRecord r, int column)
        {
            return r.IsDBNull(column) ? null : new Post { CreateDate = Convert.ToDateTime(r[column]), AuthorID = new Guid(r.GetString(column + 1)) };
        }

        private static Thread ToThread(IDataRecord r)
        {
            return new Thread
            {
                ID = Convert.ToInt32(r[0]),
                CategoryID = Convert.ToInt32(r[1]),
                Title = r.GetString(2),
                Description = r.GetString(3),
                TopicCount = Convert.ToInt32(r[4]),
                PostCount = Convert.ToInt32(r[5]),
                RecentPost = ToRecentPost(r, 6)
            };
        }

        private static Topic ToTopic(IDataRecord r)
        {
            return new Topic
            {
                ID = Convert.ToInt32(r[0]),
                ThreadID = Convert.ToInt32(r[1]),
                Title = r.GetString(2),
                AuthorID = new Guid(r.GetString(3)),
                PostCount = Convert.ToInt32(r[4]),
                RecentPost = ToRecentPost(r, 5)
            };
        }

        public static List<ThreadCategory> GetCategories()
        {
            return DbManager.ExecuteList("SELECT id, name, description FROM forum_categories ORDER BY id",
                r => new ThreadCategory { ID = Convert.ToInt32(r[0]), Title = r.GetString(1), Description = r.GetString(2) });
        }

        public static List<Thread> GetThreads()
        {
            return DbManager.ExecuteList(ThreadColumns + "ORDER BY f.id", ToThread);
        }

        public static Thread GetThread(int id)
        {
            return DbManager.ExecuteList(ThreadColumns + "WHERE f.id = ?", ToThread, id).FirstOrDefault();
        }

        /// <summary>A page of the forum's topics, the most recently answered first.</summary>
        public static List<Topic> GetTopics(int threadID, int offset, int count)
        {
            return DbManager.ExecuteList(TopicColumns + "WHERE t.forum_id = ? ORDER BY r.id DESC LIMIT ? OFFSET ?", ToTopic, threadID, count, offset);
        }

        public static List<Topic> GetUserTopics(Guid userID, int offset, int count)
        {
            return DbManager.ExecuteList(TopicColumns + "WHERE t.author = ? ORDER BY r.id DESC LIMIT ? OFFSET ?", ToTopic, userID, count, offset);
        }

        public static int GetUserTopicCount(Guid userID)
        {
            return Convert.ToInt32(DbManager.ExecuteScalar("SELECT COUNT(*) FROM forum_topics WHERE author = ?", userID));
        }

        public static Topic GetTopic(int id)
        {
            return DbManager.ExecuteList(TopicColumns + "WHERE t.id = ?", ToTopic, id).FirstOrDefault();
        }

        /// <summary>A page of the topic's posts, the oldest first.</summary>
        public static List<Post> GetPosts(int topicID, int offset, int count)
        {
            return DbManager.ExecuteList("SELECT text, author, created FROM forum_posts WHERE topic_id = ? ORDER BY id LIMIT ? OFFSET ?",
                r => new Post { Text = r.GetString(0), AuthorID = new Guid(r.GetString(1)), CreateDate = Convert.ToDateTime(r[2]) },
                topicID, count, offset);
        }

        #endregion

        #region Writing

        public static int CreateCategory(string name, string description)
        {
            return DbManager.Insert("INSERT INTO forum_categories (name, description) VALUES (?, ?)", name, description);
        }

        public static int CreateThread(int categoryID, string name, string description)
        {
            return DbManager.Insert("INSERT INTO forum_forums (category_id, name, description) VALUES (?, ?, ?)", categoryID, name, description);
        }

        /// <summary>Starts a topic with its first post; returns the topic's id.</summary>
        public static int CreateTopic(int threadID, string title, string text, Guid authorID)
        {
            var id = DbManager.Insert("INSERT INTO forum_topics (forum_id, title, author, created) VALUES (?, ?, ?, ?)", threadID, title, authorID, DateTime.Now);
            CreatePost(id, text, authorID);
            return id;
        }

        public static void CreatePost(int topicID, string text, Guid authorID)
        {
            DbManager.ExecuteNonQuery("INSERT INTO forum_posts (topic_id, text, author, created) VALUES (?, ?, ?, ?)", topicID, text, authorID, DateTime.Now);
        }

        public static void UpdateTopicTitle(int topicID, string title)
        {
            DbManager.ExecuteNonQuery("UPDATE forum_topics SET title = ? WHERE id = ?", title, topicID);
        }

        #endregion
    }
}
