using System.Collections.Generic;
using System.Web.UI;

namespace System.Web
{
    /// <summary>
    /// Registers a page's styles and scripts; the Studio master renders them (styles in the head,
    /// scripts at the end of the body, inline scripts after them).
    /// </summary>
    public static class PageExtensions
    {
        internal const string StylesKey = "studio.styles";
        internal const string ScriptsKey = "studio.scripts";
        internal const string InlineScriptsKey = "studio.inline-scripts";

        internal static List<string> Registered(this Page page, string key)
        {
            var list = page.Items[key] as List<string>;
            if (list == null) page.Items[key] = list = new List<string>();
            return list;
        }

        private static Page Register(Page page, string key, string[] paths)
        {
            var list = page.Registered(key);
            foreach (var path in paths)
            {
                if (!list.Contains(path)) list.Add(path);
            }
            return page;
        }

        public static Page RegisterStyle(this Page page, params string[] paths)
        {
            return Register(page, StylesKey, paths);
        }

        public static Page RegisterBodyScripts(this Page page, params string[] paths)
        {
            return Register(page, ScriptsKey, paths);
        }

        /// <summary>
        /// Adds a script to run after the body scripts; with onReady it waits for the document to
        /// be ready.
        /// </summary>
        public static Page RegisterInlineScript(this Page page, string script, bool onReady = true)
        {
            page.Registered(InlineScriptsKey).Add(onReady ? "document.addEventListener(\"DOMContentLoaded\", function () {" + script + "});" : script);
            return page;
        }

        /// <summary>The request's address as the client sent it.</summary>
        public static Uri GetUrlRewriter(this HttpRequest request)
        {
            return request.Url;
        }
    }
}
