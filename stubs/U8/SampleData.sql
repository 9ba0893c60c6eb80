-- Sample data for trying DordeRex against the SQL Server stand-in: the head office (001) and the
-- factory (002), with stock-out documents in December 2026.
USE UFDATA_001_2026;
INSERT INTO Warehouse (cWhCode, cWhName) VALUES ('01', N'成品库');
INSERT INTO ComputationUnit (cComunitCode, cComUnitName) VALUES ('01', N'件');
INSERT INTO Inventory (cInvCode, cInvName, cInvStd, cInvDefine1, cComUnitCode) VALUES ('A001', N'阀门', 'DN50', N'铸铁', '01');
INSERT INTO fitemss00 (citemcode, citemname, cContractNo) VALUES ('P001', N'一号项目', 'HT-001');
INSERT INTO UA_Period_Ex (iYear, iId, dBegin, dEnd) VALUES (2026, 11, '2026-11-01', '2026-11-30'), (2026, 12, '2026-12-01', '2026-12-31');
INSERT INTO GL_mend (iYPeriod) VALUES (202611), (202612);
USE UFDATA_002_2026;
INSERT INTO Warehouse (cWhCode, cWhName) VALUES ('01', N'成品库');
INSERT INTO ComputationUnit (cComunitCode, cComUnitName) VALUES ('01', N'件');
INSERT INTO Inventory (cInvCode, cInvName, cInvStd, cInvDefine1, cComUnitCode) VALUES ('A001', N'阀门', 'DN50', N'铸铁', '01'), ('A002', N'法兰', 'DN80', N'碳钢', '01');
INSERT INTO rdrecord32 (ID, cCode, dDate, cWhCode, cContractCode) VALUES (1, 'XSCK0001', '2026-12-02', '01', 'HT-001'), (2, 'XSCK0002', '2026-12-05', '01', 'HT-002');
INSERT INTO rdrecords32 (ID, cInvCode, cBatch, iQuantity, iUnitCost, iPrice, iTaxRate, iorderCode) VALUES
 (1, 'A001', 'B01', 10, 12.5, 125, 13, 'SO001'), (2, 'A002', 'B02', 4, 30, 120, 13, 'SO002');
INSERT INTO UA_Period_Ex (iYear, iId, dBegin, dEnd) VALUES (2026, 11, '2026-11-01', '2026-11-30'), (2026, 12, '2026-12-01', '2026-12-31');
INSERT INTO GL_mend (iYPeriod, bflag_ST, bflag_SA) VALUES (202611, 1, 1), (202612, 0, 0);
