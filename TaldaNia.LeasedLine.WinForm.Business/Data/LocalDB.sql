-- Local database schema (run once by SqliteDB when Data\LeasedLine.db is missing).
-- Declared types follow System.Data.SQLite's mapping, which the callers' casts rely on:
--   GUID -> Guid (stored as text, BinaryGUID=False), INT -> Int32, INTEGER -> Int64,
--   BOOLEAN -> Boolean, DATETIME -> DateTime, BLOB -> byte[], VARCHAR/TEXT -> string.

CREATE TABLE SystemParamInfo (
    ParamCode VARCHAR(100) NOT NULL PRIMARY KEY,
    ParamValue TEXT
);

CREATE TABLE ServerInfo (
    ServerCode VARCHAR(50),
    ServerIP VARCHAR(100),
    ServerType INTEGER NOT NULL,
    ServerPort INTEGER
);

CREATE TABLE VersionInfo (
    FileName VARCHAR(200) NOT NULL PRIMARY KEY,
    VersionCode VARCHAR(50),
    UpdateTime DATETIME,
    VersionType INT
);

-- Files a new version needs, written by the version check and read by the updater.
CREATE TABLE TempUpdateVersionInfo (
    Version VARCHAR(50),
    FileName VARCHAR(200),
    Download VARCHAR(500),
    FileMD5 VARCHAR(64),
    PublishTime DATETIME
);

CREATE TABLE UserLoginCache (
    UserID VARCHAR(50) NOT NULL PRIMARY KEY,
    Account VARCHAR(100),
    Password VARCHAR(200),
    UserName VARCHAR(100),
    IsUse INT,
    UseTime DATETIME
);

CREATE TABLE Users (
    u_ID GUID NOT NULL PRIMARY KEY,
    u_CorporationID GUID,
    u_ComPerPassport VARCHAR(100),
    u_UserName VARCHAR(100),
    u_PassWord VARCHAR(200),
    u_RemUserName BOOLEAN,
    u_ProtectUserName BOOLEAN,
    u_RemPassWord BOOLEAN,
    u_AutoLogin BOOLEAN,
    u_LastTime DATETIME,
    u_EmployeeName VARCHAR(100),
    u_BranchInfoID VARCHAR(50),
    u_BranchInfoName VARCHAR(200),
    u_CorporationName VARCHAR(200),
    u_ParentBranchInfoID GUID,
    u_ParentBranchInfoName VARCHAR(200),
    u_MachineBingdingState INT,
    u_RegCode VARCHAR(200),
    u_MachineCode VARCHAR(200)
);

CREATE TABLE AreaInfo (
    a_AreaID VARCHAR(50) NOT NULL PRIMARY KEY,
    a_AreaCode VARCHAR(20),
    a_AreaName VARCHAR(100),
    a_AreaLevel INT,
    a_AreaParentID VARCHAR(50),
    a_Province VARCHAR(100),
    a_City VARCHAR(100),
    a_County VARCHAR(100)
);

-- Areas: provinces (level 1) and their cities (level 2), covering the cities of the stand-in's mileage table.
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('110000', '110000', '北京市', 1, NULL, NULL);
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('120000', '120000', '天津市', 1, NULL, NULL);
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('310000', '310000', '上海市', 1, NULL, NULL);
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('330000', '330000', '浙江省', 1, NULL, NULL);
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('440000', '440000', '广东省', 1, NULL, NULL);
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('110100', '110100', '北京市', 2, '110000', '北京市');
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('120100', '120100', '天津市', 2, '120000', '天津市');
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('310100', '310100', '上海市', 2, '310000', '上海市');
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('330100', '330100', '杭州市', 2, '330000', '浙江省');
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('330200', '330200', '宁波市', 2, '330000', '浙江省');
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('440100', '440100', '广州市', 2, '440000', '广东省');
INSERT INTO AreaInfo(a_AreaID, a_AreaCode, a_AreaName, a_AreaLevel, a_AreaParentID, a_Province) VALUES('440300', '440300', '深圳市', 2, '440000', '广东省');

CREATE TABLE LatestUseArea (
    Name VARCHAR(100),
    Code VARCHAR(20) NOT NULL PRIMARY KEY,
    AddTime VARCHAR(19)
);

CREATE TABLE CommonInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(200),
    Type INT,
    CorporationID GUID,
    RecordTime DATETIME
);

CREATE TABLE MessageHistory (
    mh_ID GUID NOT NULL PRIMARY KEY,
    mh_UserID GUID,
    mh_OtherUserID GUID,
    mh_OtherUserName VARCHAR(100),
    mh_MessageType INT,
    mh_MessageTime DATETIME,
    mh_MessageBody TEXT
);

CREATE TABLE RecentAndGroup (
    rg_ID GUID NOT NULL,
    rg_Type INT,
    rg_Name VARCHAR(200),
    rg_GroupIDs TEXT,
    rg_LastActivityTime DATETIME,
    rg_ShowFlag INT,
    rg_BelowID GUID NOT NULL,
    PRIMARY KEY (rg_ID, rg_BelowID)
);

CREATE TABLE Consignment (
    cb_ID GUID NOT NULL PRIMARY KEY,
    cb_Content TEXT,
    cb_Time DATETIME,
    u_CorporationID GUID
);

-- ci_ID must stay the first column (OfflinebillingImpl.SaveClientInfo reads it with SELECT * + ExecuteScalar).
CREATE TABLE ClientInfos (
    ci_ID GUID NOT NULL PRIMARY KEY,
    ci_Name VARCHAR(200),
    ci_Tel VARCHAR(50),
    ci_Mobile VARCHAR(50),
    ci_AreaCode VARCHAR(20),
    ci_Address VARCHAR(500),
    ci_Type INT,
    ci_HelpCode VARCHAR(100),
    u_CorporationID GUID,
    IsBack INT,
    ci_Linkman VARCHAR(100)
);

CREATE TABLE Contact (
    c_ID GUID NOT NULL PRIMARY KEY,
    c_Name VARCHAR(100),
    c_Type INT,
    c_HelpCode VARCHAR(100),
    u_CorporationID GUID,
    c_ClientInfoID GUID,
    c_Tel VARCHAR(50),
    c_Mobile VARCHAR(50),
    c_IsDefault INT
);

CREATE TABLE BranchInfos (
    bi_ID GUID NOT NULL PRIMARY KEY,
    bi_Name VARCHAR(200),
    bi_Type INT,
    u_CorporationID GUID,
    bi_Fax VARCHAR(50),
    bi_Address VARCHAR(500),
    bi_tel VARCHAR(50),
    bi_ParentID GUID,
    bi_ParentName VARCHAR(200),
    bi_Scope INT
);

CREATE TABLE Provisions (
    p_ID GUID NOT NULL PRIMARY KEY,
    p_Type INT,
    p_Content TEXT,
    corporationID GUID
);

CREATE TABLE ParaSets (
    ps_ID GUID NOT NULL PRIMARY KEY,
    ps_Type INT,
    ps_Value VARCHAR(500),
    ps_Name VARCHAR(200),
    corporationID GUID,
    ps_SysDefault INT
);

CREATE TABLE PrintModel (
    pm_ID GUID NOT NULL PRIMARY KEY,
    pm_TypeCode INT,
    pm_File BLOB,
    userID GUID,
    userName VARCHAR(100),
    realName VARCHAR(100),
    pm_AddTime DATETIME,
    corporationID GUID,
    pm_DelFlags INT
);

CREATE TABLE PrintModelDefault (
    pm_ID GUID NOT NULL PRIMARY KEY,
    pm_TypeCode INT,
    pm_File BLOB,
    userName VARCHAR(100),
    userID GUID,
    realName VARCHAR(100),
    pm_AddTime DATETIME
);

-- Server addresses: the business server and its web services on this machine (the stand-in's default port).
INSERT INTO ServerInfo(ServerCode, ServerIP, ServerType, ServerPort) VALUES('WindowServer', '127.0.0.1', 3, 9100);
INSERT INTO ServerInfo(ServerCode, ServerIP, ServerType, ServerPort) VALUES('WebUpdateService', 'http://127.0.0.1:9100/CheckUpdate.asmx', 2, 9100);
INSERT INTO ServerInfo(ServerCode, ServerIP, ServerType, ServerPort) VALUES('Map', 'http://127.0.0.1:9100/VLocationService.asmx', 6, 9100);
INSERT INTO ServerInfo(ServerCode, ServerIP, ServerType, ServerPort) VALUES('MainWebSite', 'http://127.0.0.1:9100/Recharge', 5, 9100);

-- The installed main program version.
INSERT INTO VersionInfo(FileName, VersionCode, UpdateTime, VersionType) VALUES('MainVersion', '1.0.0.0', '2026-01-01 00:00:00', 1);
