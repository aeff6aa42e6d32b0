CREATE DATABASE IF NOT EXISTS posdb;
CREATE USER IF NOT EXISTS posweb@localhost IDENTIFIED BY 'posweb';
GRANT SELECT ON posdb.* TO posweb@localhost;
USE posdb;
CREATE TABLE IF NOT EXISTS productlevel (ProductLevelID INT PRIMARY KEY, ProductLevelName TEXT);
CREATE TABLE IF NOT EXISTS menugroup (MenuGroupID INT PRIMARY KEY, MenuGroupName TEXT);
CREATE TABLE IF NOT EXISTS menudept (MenuDeptCode VARCHAR(20) PRIMARY KEY, MenuDeptName TEXT, MenuGroupID INT, ProductLevelID INT);
