-- Stand-in for the U8 account databases (tables of U8, the host ERP), with only the columns that
-- DordeRex's database objects use. The SQL Server stand-in runs it in each account's catalog:
-- the head office (UFDATA_001_2026) and the factory (UFDATA_002_2026).
CREATE TABLE Warehouse (cWhCode nvarchar(10) PRIMARY KEY, cWhName nvarchar(50));
CREATE TABLE ComputationUnit (cComunitCode nvarchar(35) PRIMARY KEY, cComUnitName nvarchar(20));
-- cInvDefine1: 材质
CREATE TABLE Inventory (cInvCode nvarchar(60) PRIMARY KEY, cInvName nvarchar(255), cInvStd nvarchar(255), cInvDefine1 nvarchar(120), cComUnitCode nvarchar(35));
-- 销售出库单
CREATE TABLE rdrecord32 (ID int PRIMARY KEY, cCode nvarchar(30), dDate date, cWhCode nvarchar(10), cContractCode nvarchar(60));
CREATE TABLE rdrecords32 (AutoID INTEGER PRIMARY KEY, ID int, cInvCode nvarchar(60), cBatch nvarchar(60), iQuantity float, iUnitCost float, iPrice float, iTaxRate float, iorderCode nvarchar(30));
-- 采购入库单
CREATE TABLE rdrecord01 (ID int PRIMARY KEY, cCode nvarchar(30), dDate date, cMaker nvarchar(20), cMemo nvarchar(255));
CREATE TABLE rdrecords01 (AutoID INTEGER PRIMARY KEY, ID int, cInvCode nvarchar(60), cWhCode nvarchar(10), cBatch nvarchar(60), iQuantity float, iUnitCost float, iPrice float, iTaxRate float);
-- 项目档案，cContractNo: 合同号
CREATE TABLE fitemss00 (citemcode nvarchar(60) PRIMARY KEY, citemname nvarchar(255), cContractNo nvarchar(60));
-- 会计期间与月末结账标志(1为已结账)
CREATE TABLE UA_Period_Ex (iYear int, iId int, dBegin date, dEnd date);
CREATE TABLE GL_mend (iYPeriod int PRIMARY KEY, bflag int DEFAULT 0, bflag_AP int DEFAULT 0, bflag_AR int DEFAULT 0, bflag_CA int DEFAULT 0, bflag_FA int DEFAULT 0, bflag_FD int DEFAULT 0, bflag_IA int DEFAULT 0, bflag_PP int DEFAULT 0, bflag_PU int DEFAULT 0, bflag_WA int DEFAULT 0, bflag_ST int DEFAULT 0, bflag_SA int DEFAULT 0, bflag_GS int DEFAULT 0, bflag_WH int DEFAULT 0, bflag_NB int DEFAULT 0, bflag_PM int DEFAULT 0, bflag_CP int DEFAULT 0, bflag_OM int DEFAULT 0, bflag_WM int DEFAULT 0, bflag_SC int DEFAULT 0, bflag_FM int DEFAULT 0, bflag_HY int DEFAULT 0, bFlag_RP int DEFAULT 0, bflag_GLGZ int DEFAULT 0);
