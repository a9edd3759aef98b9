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

-- Bookmarks: the addresses members save, newest first by created.
CREATE TABLE bookmarks (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    url TEXT NOT NULL,
    name TEXT NOT NULL,
    description TEXT NOT NULL DEFAULT '',
    user_id TEXT NOT NULL,
    created DATETIME NOT NULL
);
