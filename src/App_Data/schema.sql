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
