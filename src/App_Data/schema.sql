-- Schema of the portal's SQLite database; applied when the database file does not exist yet.

CREATE TABLE users (
    id TEXT PRIMARY KEY,
    email TEXT NOT NULL UNIQUE,
    first_name TEXT NOT NULL DEFAULT '',
    last_name TEXT NOT NULL DEFAULT '',
    is_admin INTEGER NOT NULL DEFAULT 0,
    is_outsider INTEGER NOT NULL DEFAULT 0
);

-- The one seeded account: the portal's administrator.
INSERT INTO users (id, email, first_name, last_name, is_admin)
VALUES ('00000000-0000-0000-0000-000000000001', 'admin@portal.local', 'Portal', 'Administrator', 1);

-- Projects: the activity log, saved report templates and the reports generated.
CREATE TABLE projects_activity_log (
    id INTEGER PRIMARY KEY,
    project_title TEXT NOT NULL,
    user_id TEXT NOT NULL,
    date DATETIME NOT NULL,
    action TEXT NOT NULL DEFAULT ''
);

CREATE TABLE projects_report_templates (
    id INTEGER PRIMARY KEY,
    name TEXT NOT NULL,
    report_type INTEGER NOT NULL
);

CREATE TABLE projects_reports (
    id INTEGER PRIMARY KEY,
    report_type INTEGER NOT NULL,
    create_on DATETIME NOT NULL,
    create_by TEXT NOT NULL
);

-- Wiki: pages by name with numbered versions, the categories a page is in, files uploaded from the editor.
CREATE TABLE wiki_pages (
    name TEXT NOT NULL,
    version INTEGER NOT NULL,
    body TEXT NOT NULL DEFAULT '',
    user_id TEXT NOT NULL,
    created DATETIME NOT NULL,
    PRIMARY KEY (name, version)
);

CREATE TABLE wiki_categories (
    page_name TEXT NOT NULL,
    category_name TEXT NOT NULL,
    PRIMARY KEY (page_name, category_name)
);

CREATE TABLE wiki_files (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT NOT NULL,
    content BLOB NOT NULL,
    user_id TEXT NOT NULL,
    created DATETIME NOT NULL
);

-- Bookmarks: the addresses members save, newest first by created.
CREATE TABLE bookmarks (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    url TEXT NOT NULL,
    name TEXT NOT NULL,
    description TEXT NOT NULL DEFAULT '',
    user_id TEXT NOT NULL,
    created DATETIME NOT NULL
);

-- Forum: categories, forums in a category, topics in a forum, posts in a topic.
CREATE TABLE forum_categories (
    id INTEGER PRIMARY KEY,
    name TEXT NOT NULL,
    description TEXT NOT NULL DEFAULT ''
);

CREATE TABLE forum_forums (
    id INTEGER PRIMARY KEY,
    category_id INTEGER NOT NULL REFERENCES forum_categories (id),
    name TEXT NOT NULL,
    description TEXT NOT NULL DEFAULT ''
);

CREATE TABLE forum_topics (
    id INTEGER PRIMARY KEY,
    forum_id INTEGER NOT NULL REFERENCES forum_forums (id),
    title TEXT NOT NULL,
    author TEXT NOT NULL,
    created DATETIME NOT NULL
);

CREATE TABLE forum_posts (
    id INTEGER PRIMARY KEY,
    topic_id INTEGER NOT NULL REFERENCES forum_topics (id),
    text TEXT NOT NULL,
    author TEXT NOT NULL,
    created DATETIME NOT NULL
);

-- News: feeds (news items and polls), the answers of polls and the comments on feeds.
CREATE TABLE news_feeds (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    caption TEXT NOT NULL,
    text TEXT NOT NULL DEFAULT '',
    feed_type INTEGER NOT NULL,
    creator TEXT NOT NULL,
    created DATETIME NOT NULL
);

CREATE TABLE news_poll_answers (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    feed_id INTEGER NOT NULL REFERENCES news_feeds (id),
    name TEXT NOT NULL
);

CREATE TABLE news_comments (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    feed_id INTEGER NOT NULL REFERENCES news_feeds (id),
    creator TEXT NOT NULL,
    created DATETIME NOT NULL,
    text TEXT NOT NULL
);
