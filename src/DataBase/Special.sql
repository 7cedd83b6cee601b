-- 课题本地数据库结构（SQLite），首次启动时由 DatabaseOperate 建库

CREATE TABLE K_ProFbInfo (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  FbNumber TEXT,
  Gnzl INTEGER DEFAULT 0,
  Gwzl INTEGER DEFAULT 0,
  KtrsCj INTEGER DEFAULT 0,
  KtrsGj INTEGER DEFAULT 0,
  KtrsOthers1 INTEGER DEFAULT 0,
  KtrsZj INTEGER DEFAULT 0,
  LeaderUnit_Id INTEGER,
  Others INTEGER DEFAULT 0,
  Principal INTEGER,
  ProInfo_Id INTEGER,
  Trrys INTEGER DEFAULT 0,
  UpdateDate TEXT
);
CREATE TABLE K_ResponsibleInfo (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  JdName1 TEXT,
  JdName2 TEXT,
  JdName3 TEXT,
  JdName4 TEXT,
  JdName5 TEXT,
  JdName6 TEXT,
  JdName7 TEXT,
  JdName8 TEXT,
  ProInfo_Id INTEGER,
  type TEXT,
  ZmFile1 TEXT,
  ZmFile2 TEXT,
  ZmFile3 TEXT,
  ZmFile4 TEXT,
  ZmFile5 TEXT,
  ZmFile6 TEXT,
  ZmFile7 TEXT,
  ZmFile8 TEXT
);
CREATE TABLE S_Announce (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  ProInfo_Id INTEGER,
  type TEXT,
  Whether1 TEXT,
  Whether2 TEXT,
  Whether3 TEXT
);
CREATE TABLE S_BearProject (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  IsAcceptance TEXT,
  IsLeader TEXT,
  ProInfo_Id INTEGER,
  ProName TEXT,
  ProNumber TEXT,
  type1 TEXT,
  unit_id INTEGER
);
CREATE TABLE S_CompletePro (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Kjjh TEXT,
  ProBTime TEXT,
  ProCost REAL DEFAULT 0,
  ProETime TEXT,
  Proid INTEGER,
  ProName TEXT,
  type TEXT,
  username TEXT
);
CREATE TABLE S_CostAnalyze (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Cost REAL DEFAULT 0,
  CostType TEXT,
  costyear TEXT,
  LyType TEXT,
  ProInfo_Id INTEGER,
  type TEXT,
  UnitInfo_Id INTEGER
);
CREATE TABLE S_CostBudget (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Cb REAL DEFAULT 0,
  Cb2 REAL DEFAULT 0,
  Cb3 REAL DEFAULT 0,
  Cb4 REAL DEFAULT 0,
  Cl REAL DEFAULT 0,
  Cl2 REAL DEFAULT 0,
  Cl3 REAL DEFAULT 0,
  Cl4 REAL DEFAULT 0,
  costyear TEXT,
  CostType TEXT,
  Cshyjg REAL DEFAULT 0,
  Cshyjg2 REAL DEFAULT 0,
  Cshyjg3 REAL DEFAULT 0,
  Cshyjg4 REAL DEFAULT 0,
  Gjhz REAL DEFAULT 0,
  Gjhz2 REAL DEFAULT 0,
  Gjhz3 REAL DEFAULT 0,
  Gjhz4 REAL DEFAULT 0,
  Hy REAL DEFAULT 0,
  Hy2 REAL DEFAULT 0,
  Hy3 REAL DEFAULT 0,
  Hy4 REAL DEFAULT 0,
  jjfy REAL DEFAULT 0,
  jjfy2 REAL DEFAULT 0,
  jjfy3 REAL DEFAULT 0,
  jjfy4 REAL DEFAULT 0,
  Lc REAL DEFAULT 0,
  Lc2 REAL DEFAULT 0,
  Lc3 REAL DEFAULT 0,
  Lc4 REAL DEFAULT 0,
  Lw REAL DEFAULT 0,
  Lw2 REAL DEFAULT 0,
  Lw3 REAL DEFAULT 0,
  Lw4 REAL DEFAULT 0,
  ProFbInfo_Id INTEGER,
  ProInfo_Id INTEGER,
  Qtfy REAL DEFAULT 0,
  Qtfy2 REAL DEFAULT 0,
  Qtfy3 REAL DEFAULT 0,
  Qtfy4 REAL DEFAULT 0,
  Rldl REAL DEFAULT 0,
  Rldl2 REAL DEFAULT 0,
  Rldl3 REAL DEFAULT 0,
  Rldl4 REAL DEFAULT 0,
  Sbgz REAL DEFAULT 0,
  Sbgz2 REAL DEFAULT 0,
  Sbgz3 REAL DEFAULT 0,
  Sbgz4 REAL DEFAULT 0,
  Szgz REAL DEFAULT 0,
  Szgz2 REAL DEFAULT 0,
  Szgz3 REAL DEFAULT 0,
  Szgz4 REAL DEFAULT 0,
  type TEXT,
  Zjzx REAL DEFAULT 0,
  Zjzx2 REAL DEFAULT 0,
  Zjzx3 REAL DEFAULT 0,
  Zjzx4 REAL DEFAULT 0,
  Zpsy REAL DEFAULT 0,
  Zpsy2 REAL DEFAULT 0,
  Zpsy3 REAL DEFAULT 0,
  Zpsy4 REAL DEFAULT 0
);
CREATE TABLE S_CostLy (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Address TEXT,
  BankName TEXT,
  IsLs TEXT,
  LyType TEXT,
  ProInfo_Id INTEGER,
  type TEXT,
  UnitInfo_Id INTEGER
);
CREATE TABLE S_DIC_Area (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  title TEXT
);
CREATE TABLE S_DIC_DeclareType (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  title TEXT
);
CREATE TABLE S_DIC_ImburseMode (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  title TEXT
);
CREATE TABLE S_People (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Age INTEGER DEFAULT 0,
  Birthday TEXT,
  Degree TEXT,
  Email TEXT,
  Fax TEXT,
  MobileTelephone TEXT,
  PeopleName TEXT,
  Phone TEXT,
  Position1 TEXT,
  Position2 TEXT,
  Sex TEXT,
  Specialty TEXT,
  Zjhm TEXT,
  Zjlx TEXT
);
CREATE TABLE S_ProjectInfo (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  BeginMonth INTEGER DEFAULT 0,
  BeginYear INTEGER DEFAULT 0,
  Cxlx TEXT,
  Cxylh TEXT,
  DeclareType_Id INTEGER,
  dfptbl REAL DEFAULT 0,
  Direction TEXT,
  dwzcbl REAL DEFAULT 0,
  EndMonth INTEGER DEFAULT 0,
  EndYear INTEGER DEFAULT 0,
  Gnzl INTEGER DEFAULT 0,
  Gwzl INTEGER DEFAULT 0,
  Hdlx TEXT,
  ifComplete TEXT,
  ImburseMode_Id INTEGER,
  keti TEXT,
  ketianpai TEXT,
  Ktjd1 TEXT,
  Ktjd2 TEXT,
  KtrsBs INTEGER DEFAULT 0,
  KtrsCj INTEGER DEFAULT 0,
  KtrsGj INTEGER DEFAULT 0,
  KtrsOthers1 INTEGER DEFAULT 0,
  KtrsOthers2 INTEGER DEFAULT 0,
  KtrsSs INTEGER DEFAULT 0,
  KtrsXs INTEGER DEFAULT 0,
  KtrsZj INTEGER DEFAULT 0,
  LeaderUnit_Id INTEGER,
  manual_id INTEGER,
  ManualName TEXT,
  Others INTEGER DEFAULT 0,
  pguid TEXT,
  Principal INTEGER,
  pro TEXT,
  proyear TEXT,
  Qsjd1 TEXT,
  Qsjd2 TEXT,
  qtbl REAL DEFAULT 0,
  SubmitState TEXT,
  Trrys INTEGER DEFAULT 0,
  UnitSum INTEGER DEFAULT 0,
  UpdateDate TEXT,
  Yqjszbzd TEXT,
  Yqlx TEXT,
  zx TEXT,
  Zyynr TEXT
);
CREATE TABLE S_REL_ProUnit (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  IsLeader TEXT,
  ProInfo_Id INTEGER,
  UnitInfo_Id INTEGER
);
CREATE TABLE S_REL_UnitPeople (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  PeopleId INTEGER,
  ProInfo_Id INTEGER,
  Rylb TEXT,
  unit_id INTEGER,
  WorkTime REAL DEFAULT 0,
  Zrfg TEXT
);
CREATE TABLE S_ResponsibleInfo (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  CompanyName TEXT,
  GjCompany1 TEXT,
  GjCompany2 TEXT,
  HbSake TEXT,
  HbSake1 TEXT,
  HbSake2 TEXT,
  ProInfo_Id INTEGER,
  type TEXT,
  ZjName1 TEXT,
  ZjName2 TEXT
);
CREATE TABLE S_TaskInfo (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Khzb TEXT,
  Nodetime TEXT,
  TaskInfoYear TEXT,
  TaskList_Id INTEGER,
  type TEXT
);
CREATE TABLE S_TaskList (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  jfCost REAL DEFAULT 0,
  Khzb TEXT,
  Nodetime TEXT,
  People_Id INTEGER,
  ProInfo_Id INTEGER,
  Target TEXT,
  TaskName TEXT,
  TaskNumber TEXT,
  TaskQuarterBegin INTEGER DEFAULT 0,
  TaskQuarterEnd INTEGER DEFAULT 0,
  TaskYearBegin INTEGER DEFAULT 0,
  TaskYearEnd INTEGER DEFAULT 0,
  type TEXT,
  unit_id INTEGER,
  Yjnr TEXT
);
CREATE TABLE S_UnitInfo (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  Area_Id INTEGER,
  Bursar_Id INTEGER,
  Clsj TEXT,
  Czhm TEXT,
  Dm1 TEXT,
  Dm2 TEXT,
  FGroupleader_Id INTEGER,
  Groupleader_Id INTEGER,
  Is211 TEXT,
  IsGwy TEXT,
  Juridicalperson_Id INTEGER,
  Khmc TEXT,
  Khyh TEXT,
  Postalcode TEXT,
  SzAddress TEXT,
  Telephone TEXT,
  Tszh TEXT,
  UnitName TEXT,
  UnitXz TEXT,
  ZGBMName TEXT,
  ZzjgDm TEXT
);
CREATE TABLE p_manual (
  auto_id INTEGER PRIMARY KEY AUTOINCREMENT,
  manualname TEXT
);

INSERT INTO S_DIC_DeclareType (auto_id, title) VALUES (1, '独立申报');
INSERT INTO S_DIC_DeclareType (auto_id, title) VALUES (2, '独立协作申报');
INSERT INTO S_DIC_DeclareType (auto_id, title) VALUES (3, '联合申报');
INSERT INTO S_DIC_ImburseMode (auto_id, title) VALUES (1, '前立项前补助');
INSERT INTO S_DIC_ImburseMode (auto_id, title) VALUES (2, '前立项后补助（预拨30%）');
INSERT INTO S_DIC_ImburseMode (auto_id, title) VALUES (3, '前立项后补助（无预拨）');
INSERT INTO S_DIC_ImburseMode (auto_id, title) VALUES (4, '后立项后补助');
