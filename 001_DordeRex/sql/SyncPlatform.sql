-- DordeRex's settings in the BELREVIO_SYNC_PLATFORM database, beside the intermediate one.
-- 'True' turns an option on.
CREATE TABLE sp_mid_Setting (cSettingKey nvarchar(50) PRIMARY KEY, cSettingValue nvarchar(255));
INSERT INTO sp_mid_Setting (cSettingKey, cSettingValue) VALUES
 ('USE_MONEY_END_CHECK', 'False'), ('USE_CONTRACT_REF_CHECK', 'False'), ('USE_U8_LOGIN_DATE', 'False');
