CREATE TABLE actions (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    dueDate DATETIME,
    description TEXT,
    dateEntered DATETIME,
    notes TEXT,
    completed DATETIME,
    project TEXT,
    context TEXT,
    impor SMALLINT,
    extra1 TEXT,
    extra2 TEXT,
    extra3 TEXT,
    calDate DATETIME
);

CREATE TABLE completed (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    dueDate DATETIME,
    description TEXT,
    dateEntered DATETIME,
    notes TEXT,
    completed DATETIME,
    project TEXT,
    context TEXT,
    impor SMALLINT,
    extra1 TEXT,
    extra2 TEXT,
    extra3 TEXT,
    calDate DATETIME
);

CREATE TABLE projects (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    project TEXT
);

CREATE TABLE context (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    context TEXT
);
