using System;
using System.Collections.Generic;
using EVBERA.Common.Data;

namespace EVBERA.Web.Community.Wiki
{
    /// <summary>The wiki's data: page versions, page categories and uploaded files.</summary>
    public static class WikiStore
    {
        public static List<string> GetCategoryNames()
        {
            return DbManager.ExecuteList("SELECT DISTINCT category_name FROM wiki_categories WHERE category_name <> ''", r => r.GetString(0));
        }

        /// <summary>The body of that version of the page, or null when there is none.</summary>
        public static string GetPageBody(string pageName, int version)
        {
            return (string)DbManager.ExecuteScalar("SELECT body FROM wiki_pages WHERE name = ? AND version = ?", pageName, version);
        }

        public static void SaveFile(string name, byte[] content, Guid userId)
        {
            DbManager.ExecuteNonQuery("INSERT INTO wiki_files (name, content, user_id, created) VALUES (?, ?, ?, ?)", name, content, userId, DateTime.UtcNow);
        }
    }
}
