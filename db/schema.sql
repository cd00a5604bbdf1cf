-- Tables the program's jobs read and write (MariaDB, loaded by db/start.sh)

-- ZnDatabaseConnection / start-up (issue 4): the tables the start-ups, the login and the first jobs read.
-- Every table has an auto-numbered ID: RunSqlCommon writes and finds rows by it.
CREATE TABLE sy_user (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  BM VARCHAR(50) NOT NULL DEFAULT '',
  MC VARCHAR(50) NOT NULL DEFAULT '',
  PASS VARCHAR(100) NOT NULL DEFAULT ''
);
CREATE TABLE sy_set (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ITEMNAME VARCHAR(100) NOT NULL DEFAULT '',
  STRVALUE1 VARCHAR(500) NULL,
  STRVALUE2 VARCHAR(500) NULL,
  NUMVALUE1 DECIMAL(18,4) NULL,
  NUMVALUE2 DECIMAL(18,4) NULL,
  MEMOVALUE1 TEXT NULL,
  MEMOVALUE2 TEXT NULL
);
CREATE TABLE sy_dict (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LB VARCHAR(50) NOT NULL DEFAULT '',
  BM VARCHAR(50) NOT NULL DEFAULT '',
  MC VARCHAR(200) NOT NULL DEFAULT '',
  ZJM VARCHAR(50) NULL
);
-- end ZnDatabaseConnection / start-up

-- MelmeTia (011): navigation menu and user rights
-- Menu ids each user may open (comma-separated); a navigation button m9/n9 stands for menu id 9.
ALTER TABLE sy_user ADD COLUMN QX TEXT NULL;
-- The screen a menu id opens: FRM is "Namespace.Class[, Assembly]", CS a string handed to its constructor.
CREATE TABLE sy_menu (
  ID INT PRIMARY KEY,
  MC VARCHAR(50) NOT NULL DEFAULT '',
  FRM VARCHAR(200) NOT NULL DEFAULT '',
  CS VARCHAR(100) NOT NULL DEFAULT ''
);
-- end MelmeTia
