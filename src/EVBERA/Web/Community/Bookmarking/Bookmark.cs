using System;
using System.Collections.Generic;
using System.Data;
using EVBERA.Common.Data;

namespace EVBERA.Web.Community.Bookmarking
{
    /// <summary>A saved address, and the queries the bookmarking pages run.</summary>
    public class Bookmark
    {
        private const string Columns = "SELECT url, name, description, user_id, created FROM bookmarks ";

        private const string Newest = " ORDER BY created DESC, id DESC";

        public string Url { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public Guid UserID { get; set; }

        public DateTime Date { get; set; }

        private static Bookmark ToBookmark(IDataRecord r)
        {
            return new Bookmark
            {
                Url = r.GetString(0),
                Name = r.GetString(1),
                Description = r.GetString(2),
                UserID = new Guid(r.GetString(3)),
                Date = Convert.ToDateTime(r[4])
            };
        }

        public static int Count()
        {
            return Convert.ToInt32(DbManager.ExecuteScalar("SELECT count(*) FROM bookmarks"));
        }

        /// <summary>The newest bookmarks after the first offset ones, count at most.</summary>
        public static List<Bookmark> GetPage(int offset, int count)
        {
            return DbManager.ExecuteList(Columns + Newest + " LIMIT ? OFFSET ?", ToBookmark, count, offset);
        }

        public static List<Bookmark> GetByUser(Guid userId)
        {
            return DbManager.ExecuteList(Columns + "WHERE user_id = ?" + Newest, ToBookmark, userId);
        }

        /// <summary>Every bookmark of this address, newest first.</summary>
        public static List<Bookmark> GetByUrl(string url)
        {
            return DbManager.ExecuteList(Columns + "WHERE url = ?" + Newest, ToBookmark, url ?? "");
        }

        public void Save()
        {
            DbManager.ExecuteNonQuery("INSERT INTO bookmarks (url, name, description, user_id, created) VALUES (?, ?, ?, ?, ?)",
                Url, Name, Description, UserID, Date);
        }
    }
}
