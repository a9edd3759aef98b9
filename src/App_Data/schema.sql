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
