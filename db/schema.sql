-- Tables the program's jobs read and write (MariaDB, loaded by db/start.sh)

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
