-- The first main user of a new database (only a main user can add users). The table is made here as the
-- mappings make it; the program's schema update (DoSchemaUpdate) makes every other table at the first login.
CREATE TABLE IF NOT EXISTS tblUsers (
  UID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CustomPropertyXml text NULL,
  ANa varchar(250) NULL,
  ENa varchar(250) NULL,
  Code varchar(255) NULL,
  Password varchar(255) NULL,
  IsMain int NULL,
  ExpDate datetime NULL
);
INSERT INTO tblUsers (ANa, ENa, Code, Password, IsMain)
SELECT 'مدير', 'admin', '1', 'admin', 1 FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM tblUsers WHERE IsMain = 1);
