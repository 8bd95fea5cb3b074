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

-- The one settings row that the trip entries read (the Setting screen edits it), made as the mappings make it.
CREATE TABLE IF NOT EXISTS SettingVO (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EmployeeSectionCode varchar(255) NULL,
  CostParentCode varchar(255) NULL,
  MatCategoryCode varchar(255) NULL,
  AccountCode varchar(255) NULL
);
INSERT INTO SettingVO (Id) SELECT 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM SettingVO);
