-- DordeRex's objects in the intermediate (factory) database of the mid data source: the factory's
-- U8 account (UFDATA_002_2026). The head-office account's database is named in full
-- (UFDATA_001_2026), and the purchase-in procedure carries its account number (001): change both
-- for another head office. Dates are passed as yyyy-MM-dd.
CREATE TABLE SYS_USER_FIELDS (TableName nvarchar(128), ColumnName nvarchar(128), ColumnDesp nvarchar(255));
CREATE TABLE SP_MID_INVENTORY (cInvCode nvarchar(60), cInvName nvarchar(255), cInvStd nvarchar(255), cComUnitName nvarchar(20));
INSERT INTO SYS_USER_FIELDS (TableName, ColumnName, ColumnDesp) VALUES
 ('SP_MID_INVENTORY', 'cInvCode', N'存货编码'), ('SP_MID_INVENTORY', 'cInvName', N'存货名称'),
 ('SP_MID_INVENTORY', 'cInvStd', N'规格型号'), ('SP_MID_INVENTORY', 'cComUnitName', N'计量单位');
GO
CREATE VIEW U_VIEW_FACTORY_DATA AS
SELECT h.dDate AS cDocDate, h.cWhCode, w.cWhName, l.iorderCode AS iordercode, h.cContractCode AS ContractNo,
       l.cInvCode, i.cInvName, i.cInvStd, i.cInvDefine1 AS cInvTexture, l.cBatch,
       l.iUnitCost, l.iTaxRate, l.iQuantity, u.cComUnitName, l.iPrice
FROM rdrecord32 h
JOIN rdrecords32 l ON l.ID = h.ID
LEFT JOIN Warehouse w ON w.cWhCode = h.cWhCode
LEFT JOIN Inventory i ON i.cInvCode = l.cInvCode
LEFT JOIN ComputationUnit u ON u.cComunitCode = i.cComUnitCode;
GO
CREATE VIEW U_VIEW_FACTORY_GL_mend AS
SELECT p.dBegin, p.dEnd, g.bflag, g.bflag_AP, g.bflag_AR, g.bflag_CA, g.bflag_FA, g.bflag_FD, g.bflag_IA, g.bflag_PP, g.bflag_PU, g.bflag_WA, g.bflag_ST, g.bflag_SA, g.bflag_GS, g.bflag_WH, g.bflag_NB, g.bflag_PM, g.bflag_CP, g.bflag_OM, g.bflag_WM, g.bflag_SC, g.bflag_FM, g.bflag_HY, g.bFlag_RP, g.bflag_GLGZ
FROM UA_Period_Ex p
JOIN GL_mend g ON g.iYPeriod = p.iYear * 100 + p.iId;
GO
-- 出库单上总部没有的存货
CREATE PROCEDURE U_PROC_CHECK_INVENTORY_REFERENCE @start nvarchar(10), @end nvarchar(10) AS
SELECT DISTINCT l.cInvCode, i.cInvName, i.cInvStd
FROM rdrecord32 h
JOIN rdrecords32 l ON l.ID = h.ID
LEFT JOIN Inventory i ON i.cInvCode = l.cInvCode
WHERE h.dDate >= @start AND h.dDate <= @end
  AND NOT EXISTS (SELECT 1 FROM [UFDATA_001_2026].[dbo].[Inventory] b WHERE b.cInvCode = l.cInvCode);
GO
-- 出库单上总部没有对照的主数据：仓库、计量单位
CREATE PROCEDURE U_PROC_CHECK_MASTER_DATA_REFERENCE @start nvarchar(10), @end nvarchar(10) AS
SELECT DISTINCT h.cWhCode AS Code, w.cWhName AS Name, N'仓库' AS Type
FROM rdrecord32 h
JOIN rdrecords32 l ON l.ID = h.ID
LEFT JOIN Warehouse w ON w.cWhCode = h.cWhCode
WHERE h.dDate >= @start AND h.dDate <= @end
  AND NOT EXISTS (SELECT 1 FROM [UFDATA_001_2026].[dbo].[Warehouse] b WHERE b.cWhCode = h.cWhCode)
UNION
SELECT DISTINCT i.cComUnitCode, u.cComUnitName, N'计量单位'
FROM rdrecord32 h
JOIN rdrecords32 l ON l.ID = h.ID
JOIN Inventory i ON i.cInvCode = l.cInvCode
LEFT JOIN ComputationUnit u ON u.cComunitCode = i.cComUnitCode
WHERE h.dDate >= @start AND h.dDate <= @end
  AND NOT EXISTS (SELECT 1 FROM [UFDATA_001_2026].[dbo].[ComputationUnit] b WHERE b.cComunitCode = i.cComUnitCode);
GO
-- 合同号在账套的项目档案中没有项目的出库单
CREATE PROCEDURE U_PROC_CHECK_PROJECT_ITEM_REFERENCE @start nvarchar(10), @end nvarchar(10), @AccId nvarchar(3) AS
SELECT h.cCode, h.cContractCode AS ContractNo
FROM rdrecord32 h
WHERE h.dDate >= @start AND h.dDate <= @end
  AND NOT EXISTS (SELECT 1 FROM [UFDATA_001_2026].[dbo].[fitemss00] p WHERE @AccId = '001' AND p.cContractNo = h.cContractCode);
GO
-- 由日期范围内的出库单生成总部(001)的采购入库单；返回(0, 单据号)，否则(1, 原因)
CREATE PROCEDURE U_PROC_CREATE_U8_PURCHASE_IN_BY_DATE_001 @start nvarchar(10), @end nvarchar(10), @bizDate nvarchar(10), @Uuid nvarchar(64), @UserName nvarchar(20) AS
INSERT INTO [UFDATA_001_2026].[dbo].[rdrecord01] (ID, cCode, dDate, cMaker, cMemo)
SELECT n.ID, CONCAT('GCRK', n.ID), @bizDate, @UserName, CONCAT(N'工厂出库 ', @start, N' 至 ', @end)
FROM (SELECT COALESCE(MAX(ID), 0) + 1 AS ID FROM [UFDATA_001_2026].[dbo].[rdrecord01]) n
WHERE EXISTS (SELECT 1 FROM rdrecord32 h JOIN rdrecords32 l ON l.ID = h.ID WHERE h.dDate >= @start AND h.dDate <= @end);
INSERT INTO [UFDATA_001_2026].[dbo].[rdrecords01] (ID, cInvCode, cWhCode, cBatch, iQuantity, iUnitCost, iPrice, iTaxRate)
SELECT (SELECT MAX(ID) FROM [UFDATA_001_2026].[dbo].[rdrecord01]), l.cInvCode, h.cWhCode, l.cBatch, l.iQuantity, l.iUnitCost, l.iPrice, l.iTaxRate
FROM rdrecord32 h
JOIN rdrecords32 l ON l.ID = h.ID
WHERE h.dDate >= @start AND h.dDate <= @end;
SELECT 0 AS iResult, cCode AS cMessage
FROM [UFDATA_001_2026].[dbo].[rdrecord01]
WHERE ID = (SELECT MAX(ID) FROM [UFDATA_001_2026].[dbo].[rdrecord01])
  AND EXISTS (SELECT 1 FROM rdrecord32 h JOIN rdrecords32 l ON l.ID = h.ID WHERE h.dDate >= @start AND h.dDate <= @end)
UNION ALL
SELECT 1, N'所选日期范围内没有工厂出库单据'
WHERE NOT EXISTS (SELECT 1 FROM rdrecord32 h JOIN rdrecords32 l ON l.ID = h.ID WHERE h.dDate >= @start AND h.dDate <= @end);
GO
-- 将总部没有的工厂存货复制到总部；返回0，账套不是总部时返回1
CREATE PROCEDURE U_PROC_TRANSFOR_FACTORY_INVENTORY_TO_BASE_BY_DATE @AccountID nvarchar(3) AS
INSERT INTO [UFDATA_001_2026].[dbo].[Inventory] (cInvCode, cInvName, cInvStd, cInvDefine1, cComUnitCode)
SELECT i.cInvCode, i.cInvName, i.cInvStd, i.cInvDefine1, i.cComUnitCode
FROM Inventory i
WHERE @AccountID = '001' AND NOT EXISTS (SELECT 1 FROM [UFDATA_001_2026].[dbo].[Inventory] b WHERE b.cInvCode = i.cInvCode);
SELECT CASE WHEN @AccountID = '001' THEN 0 ELSE 1 END AS iResult;
GO
-- 以总部存货重新填充存货中间表；返回0，账套不是总部时返回1
CREATE PROCEDURE U_PROC_SYNC_MID_INVENTORY_DATAS @AccountID nvarchar(3) AS
DELETE FROM SP_MID_INVENTORY WHERE @AccountID = '001';
INSERT INTO SP_MID_INVENTORY (cInvCode, cInvName, cInvStd, cComUnitName)
SELECT b.cInvCode, b.cInvName, b.cInvStd, u.cComUnitName
FROM [UFDATA_001_2026].[dbo].[Inventory] b
LEFT JOIN [UFDATA_001_2026].[dbo].[ComputationUnit] u ON u.cComunitCode = b.cComUnitCode
WHERE @AccountID = '001';
SELECT CASE WHEN @AccountID = '001' THEN 0 ELSE 1 END AS iResult;
GO
