-- MixedPayment: main database of MixedPaymentPro (schema checked against the code, then fixed rows and a small sample).
-- T-SQL; GUIDs upper case; bit flags 0/1; money decimal(18,2); Version_No real. Sample: year 1397, months 1-2, version 19.

-- Univercity_tbl: the university (exactly one row)
CREATE TABLE Univercity_tbl (
    Univercity_Code uniqueidentifier NOT NULL,
    Univercity_Name nvarchar(200) NOT NULL,
    Univercity_ZM   decimal(18,2) NOT NULL,
    CONSTRAINT PK_Univercity_tbl PRIMARY KEY (Univercity_Code)
);

-- City_tbl: cities (shahrestan) of the university
CREATE TABLE City_tbl (
    City_Code                uniqueidentifier NOT NULL,
    Univercity_Code          uniqueidentifier NOT NULL,
    City_Name                nvarchar(100) NOT NULL,
    City_ZM                  decimal(18,2) NOT NULL,
    City_isKamtarTosehYafteh bit NOT NULL,
    CONSTRAINT PK_City_tbl PRIMARY KEY (City_Code)
);

-- Bakhsh_tbl: districts of a city
CREATE TABLE Bakhsh_tbl (
    Bakhsh_Code uniqueidentifier NOT NULL,
    City_Code   uniqueidentifier NOT NULL,
    Bakhsh_Name nvarchar(100) NOT NULL,
    Bakhsh_ZM   decimal(18,2) NOT NULL,
    CONSTRAINT PK_Bakhsh_tbl PRIMARY KEY (Bakhsh_Code)
);

-- Markaz_tbl: health centres of a district (no City_Code here: Univercity_Frm.cs:132)
CREATE TABLE Markaz_tbl (
    Markaz_Code                uniqueidentifier NOT NULL,
    Bakhsh_Code                uniqueidentifier NOT NULL,
    Markaz_Name                nvarchar(100) NOT NULL,
    Markaz_ZM                  decimal(18,2) NOT NULL,
    Markaz_ZMAve               decimal(18,2) NOT NULL,
    Markaz_isKamtarTosehYafteh bit NOT NULL,
    Markaz_isDayAndNight       bit NOT NULL,
    Markaz_DrCount             decimal(18,2) NOT NULL,
    Markaz_isAghmari           bit NOT NULL,
    Markaz_isAzadArea          bit NOT NULL,
    Markaz_isActive            bit NOT NULL,
    Markaz_isMoean             bit NOT NULL,
    CONSTRAINT PK_Markaz_tbl PRIMARY KEY (Markaz_Code)
);

-- RostaType_tbl: village types 1..5
CREATE TABLE RostaType_tbl (
    RostaType_Code smallint NOT NULL,
    RostaType_Name nvarchar(100) NOT NULL,
    CONSTRAINT PK_RostaType_tbl PRIMARY KEY (RostaType_Code)
);

-- Rosta_tbl: villages and health houses of a centre
CREATE TABLE Rosta_tbl (
    Rosta_Code       uniqueidentifier NOT NULL,
    Markaz_Code      uniqueidentifier NOT NULL,
    Rosta_Name       nvarchar(100) NOT NULL,
    Rosta_FaselAbi   decimal(18,2) NOT NULL,
    Rosta_FaselAsf   decimal(18,2) NOT NULL,
    RostaType_Code   smallint NOT NULL,
    Rosta_isActive   bit NOT NULL,
    Rosta_Jameiat    int NOT NULL,
    Rosta_isAshayeri bit NULL,
    CONSTRAINT PK_Rosta_tbl PRIMARY KEY (Rosta_Code)
);

-- RostaRelation_tbl: village (type 2/3) -> its health house; no RostaType_Code here (SettingRostaForMarkaz_Frm.cs:116)
CREATE TABLE RostaRelation_tbl (
    Rosta_Code   uniqueidentifier NOT NULL,
    Rosta_KhCode uniqueidentifier NOT NULL,
    CONSTRAINT PK_RostaRelation_tbl PRIMARY KEY (Rosta_Code)
);

-- PersonType_tbl: person types 1..11
CREATE TABLE PersonType_tbl (
    PersonType_Code smallint NOT NULL,
    PersonType_Name nvarchar(100) NOT NULL,
    CONSTRAINT PK_PersonType_tbl PRIMARY KEY (PersonType_Code)
);

-- EstekhdamiType_tbl: employment types
CREATE TABLE EstekhdamiType_tbl (
    EstekhdamiType_Code smallint NOT NULL,
    EstekhdamiType_Name nvarchar(100) NOT NULL,
    CONSTRAINT PK_EstekhdamiType_tbl PRIMARY KEY (EstekhdamiType_Code)
);

-- HistoryType_tbl: history (amendment) types; 0 = current is not a row
CREATE TABLE HistoryType_tbl (
    HistoryType_Code smallint NOT NULL,
    HistoryType_Name nvarchar(100) NOT NULL,
    CONSTRAINT PK_HistoryType_tbl PRIMARY KEY (HistoryType_Code)
);

-- Month_tbl: months 1..12 and 13 (leave balance)
CREATE TABLE Month_tbl (
    Month_Month smallint NOT NULL,
    Month_Name  nvarchar(20) NOT NULL,
    CONSTRAINT PK_Month_tbl PRIMARY KEY (Month_Month)
);

-- Version_tbl: pay-rule versions
CREATE TABLE Version_tbl (
    Version_No   real NOT NULL,
    Version_Info nvarchar(100) NOT NULL,
    CONSTRAINT PK_Version_tbl PRIMARY KEY (Version_No)
);

-- Setting_tbl: settings (no code used in this program)
CREATE TABLE Setting_tbl (
    Setting_Code  int NOT NULL,
    Setting_Value nvarchar(max) NULL,
    CONSTRAINT PK_Setting_tbl PRIMARY KEY (Setting_Code)
);

-- Access_tbl: permissions shown in UserNew_Frm
CREATE TABLE Access_tbl (
    Access_Code  int NOT NULL,
    Access_Name  nvarchar(200) NOT NULL,
    Access_Order int NOT NULL,
    CONSTRAINT PK_Access_tbl PRIMARY KEY (Access_Code)
);

-- User_tbl: users; User_Pass = base64(UTF-8 password)
CREATE TABLE User_tbl (
    User_Code uniqueidentifier NOT NULL,
    User_Name nvarchar(100) NOT NULL,
    User_ID   nvarchar(50) NOT NULL,
    User_Pass nvarchar(100) NOT NULL,
    CONSTRAINT PK_User_tbl PRIMARY KEY (User_Code)
);

-- UserAccess_tbl: user x permission
CREATE TABLE UserAccess_tbl (
    User_Code   uniqueidentifier NOT NULL,
    Access_Code int NOT NULL,
    CONSTRAINT PK_UserAccess_tbl PRIMARY KEY (User_Code, Access_Code)
);

-- UserAccessCity_tbl: user x city
CREATE TABLE UserAccessCity_tbl (
    User_Code uniqueidentifier NOT NULL,
    City_Code uniqueidentifier NOT NULL,
    CONSTRAINT PK_UserAccessCity_tbl PRIMARY KEY (User_Code, City_Code)
);

-- UserPicture_tbl: user photo (JPEG)
CREATE TABLE UserPicture_tbl (
    User_Code           uniqueidentifier NOT NULL,
    UserPicture_Picture varbinary(max) NOT NULL,
    CONSTRAINT PK_UserPicture_tbl PRIMARY KEY (User_Code)
);

-- UserHaveNewMessage_tbl: users with an unread message
CREATE TABLE UserHaveNewMessage_tbl (
    User_Code uniqueidentifier NOT NULL,
    CONSTRAINT PK_UserHaveNewMessage_tbl PRIMARY KEY (User_Code)
);

-- LogMode_tbl: event-log kinds
CREATE TABLE LogMode_tbl (
    LogMode_Code smallint NOT NULL,
    LogMode_Name nvarchar(100) NOT NULL,
    CONSTRAINT PK_LogMode_tbl PRIMARY KEY (LogMode_Code)
);

-- Log_tbl: event log; Log_Code is a client GUID, dates are Persian yyyy/MM/dd and HH:mm
CREATE TABLE Log_tbl (
    Log_Code     uniqueidentifier NOT NULL,
    Log_Info     nvarchar(max) NOT NULL,
    Log_IP       nvarchar(50) NOT NULL,
    Log_SaveDate nvarchar(10) NOT NULL,
    Log_SaveTime nvarchar(5) NOT NULL,
    LogMode_Code smallint NOT NULL,
    User_Code    uniqueidentifier NOT NULL,
    CONSTRAINT PK_Log_tbl PRIMARY KEY (Log_Code)
);

-- Emza_tbl: report signatures per city
CREATE TABLE Emza_tbl (
    City_Code             uniqueidentifier NOT NULL,
    Emza_Caption1         nvarchar(200) NULL,
    Emza_Caption2         nvarchar(200) NULL,
    Emza_Caption3         nvarchar(200) NULL,
    Emza_Caption4         nvarchar(200) NULL,
    Emza_Caption5         nvarchar(200) NULL,
    Emza_Caption6         nvarchar(200) NULL,
    Emza_EmzaKonandeh1    nvarchar(200) NULL,
    Emza_EmzaKonandeh2    nvarchar(200) NULL,
    Emza_EmzaKonandeh3    nvarchar(200) NULL,
    Emza_EmzaKonandeh4    nvarchar(200) NULL,
    Emza_EmzaKonandeh5    nvarchar(200) NULL,
    Emza_EmzaKonandeh6    nvarchar(200) NULL,
    Emza_CaptionRais      nvarchar(200) NULL,
    Emza_EmzaKonandehRais nvarchar(200) NULL,
    CONSTRAINT PK_Emza_tbl PRIMARY KEY (City_Code)
);

-- Holiday_tbl: holidays per month
CREATE TABLE Holiday_tbl (
    Year_Year     int NOT NULL,
    Month_Month   smallint NOT NULL,
    Holiday_Count smallint NOT NULL,
    CONSTRAINT PK_Holiday_tbl PRIMARY KEY (Year_Year, Month_Month)
);

-- Lock_tbl: closed months (no row = open)
CREATE TABLE Lock_tbl (
    Year_Year            int NOT NULL,
    Month_Month          smallint NOT NULL,
    City_Code            uniqueidentifier NOT NULL,
    PersonTypeGroup_Code smallint NOT NULL,
    Version_No           real NOT NULL,
    Lock_isFinish        bit NOT NULL,
    CONSTRAINT PK_Lock_tbl PRIMARY KEY (Year_Year, Month_Month, City_Code, PersonTypeGroup_Code, Version_No)
);

-- Const_tbl: pay constants per version x person type x coefficient 1.00..2.00 (only updated by the program)
CREATE TABLE Const_tbl (
    Version_No                       real NOT NULL,
    PersonType_Code                  smallint NOT NULL,
    Const_Zarib                      decimal(18,2) NOT NULL,
    Const_SahmMahromit               decimal(18,2) NOT NULL,
    Const_WorkTo6Y                   decimal(18,2) NOT NULL,
    Const_WorkMore6Y                 decimal(18,2) NOT NULL,
    Const_JamiatPrice                decimal(18,2) NOT NULL,
    Const_JamiatPriceKamtarAz2Khaneh decimal(18,2) NOT NULL,
    Const_Bitoteh1Dr                 decimal(18,2) NOT NULL,
    Const_Bitoteh2Dr                 decimal(18,2) NOT NULL,
    Const_Bitoteh3Dr                 decimal(18,2) NOT NULL,
    Const_BitotehDayAndNight         decimal(18,2) NOT NULL,
    Const_BitotehMoean               decimal(18,2) NOT NULL,
    Const_Dahgardeshi                decimal(18,2) NOT NULL,
    Const_MasafatAbi                 decimal(18,2) NOT NULL,
    Const_MasafatAsf                 decimal(18,2) NOT NULL,
    Const_DandanPezeshk              decimal(18,2) NOT NULL,
    Const_BehdashtkarDahan           decimal(18,2) NOT NULL,
    CONSTRAINT PK_Const_tbl PRIMARY KEY (Version_No, PersonType_Code, Const_Zarib)
);

-- KJ_tbl: services per version and person type
CREATE TABLE KJ_tbl (
    KJ_Code         int NOT NULL,
    KJ_Name         nvarchar(200) NOT NULL,
    KJ_Price        decimal(18,2) NOT NULL,
    PersonType_Code smallint NOT NULL,
    Version_No      real NOT NULL,
    CONSTRAINT PK_KJ_tbl PRIMARY KEY (KJ_Code)
);

-- KJDandan_tbl: dental services (minutes) per version
CREATE TABLE KJDandan_tbl (
    KJDandan_Code      int NOT NULL,
    KJDandan_Name      nvarchar(200) NOT NULL,
    KJDandan_TimeByMin int NOT NULL,
    Version_No         real NOT NULL,
    CONSTRAINT PK_KJDandan_tbl PRIMARY KEY (KJDandan_Code)
);

-- KJDandanMap_tbl: dental service code of one version -> code in another version
CREATE TABLE KJDandanMap_tbl (
    KJDandan_Code_Src  int NOT NULL,
    Version_No_Src     real NOT NULL,
    KJDandan_Code_Dest int NOT NULL,
    Version_No_Dest    real NOT NULL,
    CONSTRAINT PK_KJDandanMap_tbl PRIMARY KEY (KJDandan_Code_Src, Version_No_Src, Version_No_Dest)
);

-- Person_tbl: staff
CREATE TABLE Person_tbl (
    Person_Code         uniqueidentifier NOT NULL,
    Person_No           nvarchar(20) NOT NULL,
    Person_Name         nvarchar(100) NOT NULL,
    Person_Family       nvarchar(100) NOT NULL,
    PersonType_Code     smallint NOT NULL,
    EstekhdamiType_Code smallint NOT NULL,
    Person_HoghoghFix   decimal(18,2) NOT NULL,
    Person_isJonbaz     bit NOT NULL,
    Person_JonbazPrice  decimal(18,2) NOT NULL,
    Person_isJaneshin   bit NOT NULL,
    Person_ID           nvarchar(50) NULL,
    Person_Password     nvarchar(50) NULL,
    CONSTRAINT PK_Person_tbl PRIMARY KEY (Person_Code)
);

-- PersonPicture_tbl: staff photo (JPEG)
CREATE TABLE PersonPicture_tbl (
    Person_Code           uniqueidentifier NOT NULL,
    PersonPicture_Picture varbinary(max) NOT NULL,
    CONSTRAINT PK_PersonPicture_tbl PRIMARY KEY (Person_Code)
);

-- PersonGH_tbl: monthly work record (person x centre x month x version)
CREATE TABLE PersonGH_tbl (
    PersonGH_Code                           uniqueidentifier NOT NULL,
    Year_Year                               int NOT NULL,
    Month_Month                             smallint NOT NULL,
    Person_Code                             uniqueidentifier NOT NULL,
    Markaz_Code                             uniqueidentifier NOT NULL,
    PersonType_Code                         smallint NOT NULL,
    EstekhdamiType_Code                     smallint NOT NULL,
    Version_No                              real NOT NULL,
    PersonGH_AmalkardDay                    smallint NOT NULL,
    PersonGH_isJonbaz                       bit NOT NULL,
    PersonGH_isJaigozin                     bit NOT NULL,
    PersonGH_HoghoghFix                     decimal(18,2) NOT NULL,
    PersonGH_HoghoghFixIsPayed              bit NOT NULL,
    PersonGH_Jameiat                        int NOT NULL,
    PersonGH_HistoryInThisMarkaz            int NOT NULL,
    PersonGH_HistoryInThisCity              int NOT NULL,
    PersonGH_HistoryInThisUnivercity        int NOT NULL,
    PersonGH_HistoryInCountry               int NOT NULL,
    PersonGH_BitotehMovazaf                 decimal(18,2) NOT NULL,
    PersonGH_AdamHozorBitoteh               decimal(18,2) NOT NULL,
    PersonGH_AdamHozorBitotehHoliday        decimal(18,2) NOT NULL,
    PersonGH_TedadBazdidAzKhanehBehdasht    decimal(18,2) NOT NULL,
    PersonGH_TedadBazdidAzAghmari           decimal(18,2) NOT NULL,
    PersonGH_TedadBazdidAzSaiari            decimal(18,2) NOT NULL,
    PersonGH_TedadBazdidAzMostaghim         decimal(18,2) NOT NULL,
    PersonGH_TedadGhaibat                   decimal(18,2) NOT NULL,
    PersonGH_MorkhasiStelagi                decimal(18,2) NOT NULL,
    PersonGH_DarsadMasoleiat                decimal(18,2) NOT NULL,
    PersonGH_DarsadAfzayeshVijeh            decimal(18,2) NOT NULL,
    PersonGH_DarsadAfzayeshDaroYari         decimal(18,2) NOT NULL,
    PersonGH_DarsadAfzayeshKhadamatParstari decimal(18,2) NOT NULL,
    PersonGH_isKamtarTosehYafteh            bit NOT NULL,
    PersonGH_isDayAndNight                  bit NOT NULL,
    PersonGH_DrCount                        decimal(18,2) NOT NULL,
    PersonGH_isAghmari                      bit NOT NULL,
    PersonGH_DarsadPayesh                   decimal(18,2) NOT NULL,
    PersonGH_ZaribHozor                     decimal(18,2) NOT NULL,
    PersonGH_ZaribAmalkard                  decimal(18,2) NOT NULL,
    PersonGH_JonbazPrice                    decimal(18,2) NOT NULL,
    PersonGH_isJaneshin                     bit NOT NULL,
    PersonGH_isAzadArea                     bit NOT NULL,
    PersonGH_isMoean                        bit NOT NULL,
    PersonGH_BestPriceBefore                decimal(18,2) NOT NULL,
    PersonGH_TedadRoozHozor                 smallint NOT NULL,
    PersonGH_TedadRoozTatil                 smallint NOT NULL,
    PersonGH_isAdamHamkari                  bit NOT NULL,
    PersonGH_isDorehPezeshkKhanevadeh       bit NOT NULL,
    PersonGH_isTwoShift                     bit NOT NULL,
    PersonGH_SayerKJPrice                   decimal(18,2) NOT NULL,
    PersonGH_Info                           nvarchar(max) NULL,
    PersonGH_MarkazPosheshMazadCount        int NULL,
    CONSTRAINT PK_PersonGH_tbl PRIMARY KEY (PersonGH_Code)
);

-- PersonGHVer_tbl: calculated pay of one PersonGH row (child tables of PersonGH have no Year/Month/Person_Code)
CREATE TABLE PersonGHVer_tbl (
    PersonGH_Code                            uniqueidentifier NOT NULL,
    PersonGHVer_SahmMahromeiat               decimal(18,2) NULL,
    PersonGHVer_SahmMandegari                decimal(18,2) NULL,
    PersonGHVer_SahmJameiat                  decimal(18,2) NULL,
    PersonGHVer_SahmParakandegi              decimal(18,2) NULL,
    PersonGHVer_SahmBaitoteh                 decimal(18,2) NULL,
    PersonGHVer_HagheMasoliat                decimal(18,2) NULL,
    PersonGHVer_HaghAfzayeshVijeh            decimal(18,2) NULL,
    PersonGHVer_HaghAfzayeshDaroYari         decimal(18,2) NULL,
    PersonGHVer_HaghAfzayeshKhadamatParstari decimal(18,2) NULL,
    PersonGHVer_KolHoghogh                   decimal(18,2) NULL,
    PersonGHVer_BestPriceBefore              decimal(18,2) NULL,
    PersonGHVer_SahmKJ                       decimal(18,2) NULL,
    CONSTRAINT PK_PersonGHVer_tbl PRIMARY KEY (PersonGH_Code)
);

-- PersonGHKJ_tbl: services done in one PersonGH row
CREATE TABLE PersonGHKJ_tbl (
    PersonGH_Code           uniqueidentifier NOT NULL,
    KJ_Code                 int NOT NULL,
    PersonGHKJ_Count        int NOT NULL,
    PersonGHKJ_KNahaiiPrice decimal(18,2) NULL,
    CONSTRAINT PK_PersonGHKJ_tbl PRIMARY KEY (PersonGH_Code, KJ_Code)
);

-- PersonGHPoshesh_tbl: villages covered in one PersonGH row
CREATE TABLE PersonGHPoshesh_tbl (
    PersonGH_Code uniqueidentifier NOT NULL,
    Rosta_Code    uniqueidentifier NOT NULL,
    CONSTRAINT PK_PersonGHPoshesh_tbl PRIMARY KEY (PersonGH_Code, Rosta_Code)
);

-- PersonGHPosheshHistory_tbl: villages covered (history)
CREATE TABLE PersonGHPosheshHistory_tbl (
    PersonGH_Code    uniqueidentifier NOT NULL,
    HistoryType_Code smallint NOT NULL,
    Rosta_Code       uniqueidentifier NOT NULL,
    CONSTRAINT PK_PersonGHPosheshHistory_tbl PRIMARY KEY (PersonGH_Code, HistoryType_Code, Rosta_Code)
);

-- PersonGHBitoteh_tbl: night stays per centre in one PersonGH row
CREATE TABLE PersonGHBitoteh_tbl (
    PersonGH_Code         uniqueidentifier NOT NULL,
    Markaz_Code           uniqueidentifier NOT NULL,
    PersonGHBitoteh_Count smallint NOT NULL,
    CONSTRAINT PK_PersonGHBitoteh_tbl PRIMARY KEY (PersonGH_Code, Markaz_Code)
);

-- PersonGHBitotehHistory_tbl: night stays (history)
CREATE TABLE PersonGHBitotehHistory_tbl (
    PersonGH_Code                uniqueidentifier NOT NULL,
    HistoryType_Code             smallint NOT NULL,
    Markaz_Code                  uniqueidentifier NOT NULL,
    PersonGHBitotehHistory_Count smallint NOT NULL,
    CONSTRAINT PK_PersonGHBitotehHistory_tbl PRIMARY KEY (PersonGH_Code, HistoryType_Code, Markaz_Code)
);

-- PersonGHHistory_tbl: earlier states of a PersonGH row per history type
CREATE TABLE PersonGHHistory_tbl (
    PersonGH_Code                                  uniqueidentifier NOT NULL,
    HistoryType_Code                               smallint NOT NULL,
    EstekhdamiType_Code                            smallint NOT NULL,
    PersonGHHistory_isJonbaz                       bit NOT NULL,
    PersonGHHistory_isJaigozin                     bit NOT NULL,
    PersonGHHistory_isAghmari                      bit NOT NULL,
    PersonGHHistory_isKamtarTosehYafteh            bit NOT NULL,
    PersonGHHistory_isDayAndNight                  bit NOT NULL,
    PersonGHHistory_isAzadArea                     bit NOT NULL,
    PersonGHHistory_isJaneshin                     bit NOT NULL,
    PersonGHHistory_AmalkardDay                    smallint NOT NULL,
    PersonGHHistory_HistoryInCountry               int NOT NULL,
    PersonGHHistory_HistoryInThisCity              int NOT NULL,
    PersonGHHistory_HistoryInThisMarkaz            int NOT NULL,
    PersonGHHistory_HistoryInThisUnivercity        int NOT NULL,
    PersonGHHistory_Jameiat                        int NOT NULL,
    PersonGHHistory_BitotehMovazaf                 decimal(18,2) NOT NULL,
    PersonGHHistory_AdamHozorBitoteh               decimal(18,2) NOT NULL,
    PersonGHHistory_TedadGhaibat                   decimal(18,2) NOT NULL,
    PersonGHHistory_MorkhasiStelagi                decimal(18,2) NOT NULL,
    PersonGHHistory_DarsadMasoleiat                decimal(18,2) NOT NULL,
    PersonGHHistory_DarsadAfzayeshVijeh            decimal(18,2) NOT NULL,
    PersonGHHistory_DarsadAfzayeshDaroYari         decimal(18,2) NOT NULL,
    PersonGHHistory_DarsadAfzayeshKhadamatParstari decimal(18,2) NOT NULL,
    PersonGHHistory_DarsadPayesh                   decimal(18,2) NOT NULL,
    PersonGHHistory_TedadBazdidAzKhanehBehdasht    decimal(18,2) NOT NULL,
    PersonGHHistory_TedadBazdidAzAghmari           decimal(18,2) NOT NULL,
    PersonGHHistory_TedadBazdidAzSaiari            decimal(18,2) NOT NULL,
    PersonGHHistory_TedadBazdidAzMostaghim         decimal(18,2) NOT NULL,
    PersonGHHistory_DrCount                        decimal(18,2) NOT NULL,
    CONSTRAINT PK_PersonGHHistory_tbl PRIMARY KEY (PersonGH_Code, HistoryType_Code)
);

-- PersonGHVersion_tbl: calculated pay per person x centre x month x version
CREATE TABLE PersonGHVersion_tbl (
    Year_Year                        int NOT NULL,
    Month_Month                      smallint NOT NULL,
    Person_Code                      uniqueidentifier NOT NULL,
    Markaz_Code                      uniqueidentifier NOT NULL,
    Version_No                       real NOT NULL,
    PersonGHVersion_KolHoghoghCalced decimal(18,2) NULL,
    CONSTRAINT PK_PersonGHVersion_tbl PRIMARY KEY (Year_Year, Month_Month, Person_Code, Markaz_Code, Version_No)
);

-- PersonGHVersionHistory_tbl: calculated pay (history)
CREATE TABLE PersonGHVersionHistory_tbl (
    Year_Year                                           int NOT NULL,
    Month_Month                                         smallint NOT NULL,
    Person_Code                                         uniqueidentifier NOT NULL,
    Markaz_Code                                         uniqueidentifier NOT NULL,
    Version_No                                          real NOT NULL,
    HistoryType_Code                                    smallint NOT NULL,
    PersonGHVersionHistory_SahmMahromeiat               decimal(18,2) NULL,
    PersonGHVersionHistory_SahmMandegari                decimal(18,2) NULL,
    PersonGHVersionHistory_SahmJameiat                  decimal(18,2) NULL,
    PersonGHVersionHistory_SahmParakandegi              decimal(18,2) NULL,
    PersonGHVersionHistory_SahmBaitoteh                 decimal(18,2) NULL,
    PersonGHVersionHistory_HagheMasoliat                decimal(18,2) NULL,
    PersonGHVersionHistory_HaghAfzayeshVijeh            decimal(18,2) NULL,
    PersonGHVersionHistory_HaghAfzayeshDaroYari         decimal(18,2) NULL,
    PersonGHVersionHistory_HaghAfzayeshKhadamatParstari decimal(18,2) NULL,
    PersonGHVersionHistory_KolHoghoghCalced             decimal(18,2) NULL,
    CONSTRAINT PK_PersonGHVersionHistory_tbl PRIMARY KEY (Year_Year, Month_Month, Person_Code, Markaz_Code, Version_No, HistoryType_Code)
);

-- PersonHo_tbl: monthly pay summary per person x city x version
CREATE TABLE PersonHo_tbl (
    Year_Year                          int NOT NULL,
    Month_Month                        smallint NOT NULL,
    Person_Code                        uniqueidentifier NOT NULL,
    City_Code                          uniqueidentifier NOT NULL,
    Version_No                         real NOT NULL,
    PersonHo_KolHoghoghCalced          decimal(18,2) NOT NULL,
    PersonHo_KolHoghoghCalced70Darsad  decimal(18,2) NOT NULL,
    PersonHo_AlalHesabHoghogh          decimal(18,2) NOT NULL,
    PersonHo_PayedHoghoghFix           decimal(18,2) NOT NULL,
    PersonHo_HoghoghBadPayesh          decimal(18,2) NOT NULL,
    PersonHo_MaliatAlalHesab           decimal(18,2) NOT NULL,
    PersonHo_PayedMaliatFix            decimal(18,2) NOT NULL,
    PersonHo_MaliatBadPayesh           decimal(18,2) NOT NULL,
    PersonHo_MaliatFixAndKol30Darsad   decimal(18,2) NOT NULL,
    PersonHo_MaliatFixAndAlalHesab     decimal(18,2) NOT NULL,
    PersonHo_PayedHoghoghFixIn70Darsad bit NOT NULL,
    CONSTRAINT PK_PersonHo_tbl PRIMARY KEY (Year_Year, Month_Month, Person_Code, City_Code, Version_No)
);

-- PersonGHDental_tbl: monthly dental work record (person types 4, 5, 9)
CREATE TABLE PersonGHDental_tbl (
    PersonGHDental_Code                      uniqueidentifier NOT NULL,
    Year_Year                                int NOT NULL,
    Month_Month                              smallint NOT NULL,
    Person_Code                              uniqueidentifier NOT NULL,
    Markaz_Code                              uniqueidentifier NOT NULL,
    PersonType_Code                          smallint NOT NULL,
    EstekhdamiType_Code                      smallint NOT NULL,
    Version_No                               real NOT NULL,
    PersonGHDental_AmalkardDay               smallint NOT NULL,
    PersonGHDental_DarsadPayesh              decimal(18,2) NOT NULL,
    PersonGHDental_ZaribHozor                decimal(18,2) NOT NULL,
    PersonGHDental_ZaribAmalkard             decimal(18,2) NOT NULL,
    PersonGHDental_isJonbaz                  bit NOT NULL,
    PersonGHDental_JonbazPrice               decimal(18,2) NOT NULL,
    PersonGHDental_HoghoghFix                decimal(18,2) NOT NULL,
    PersonGHDental_HoghoghFixIsPayed         bit NOT NULL,
    PersonGHDental_isKamtarTosehYafteh       bit NOT NULL,
    PersonGHDental_isJaigozin                bit NOT NULL,
    PersonGHDental_isAzadArea                bit NOT NULL,
    PersonGHDental_isJaneshin                bit NOT NULL,
    PersonGHDental_Info                      nvarchar(max) NULL,
    PersonGHDental_KolHoghogh                decimal(18,2) NOT NULL,
    PersonGHDental_AvgConstPrice             decimal(18,2) NOT NULL,
    PersonGHDental_BestPriceBefore           decimal(18,2) NOT NULL,
    PersonGHDental_BestPriceBefore_AfterCalc decimal(18,2) NOT NULL,
    PersonGHDental_isTwoShift                bit NOT NULL,
    PersonGHDental_DarsadAfzayeshVijeh       decimal(18,2) NOT NULL,
    PersonGHDental_KNahaiiPrice              decimal(18,2) NOT NULL,
    PersonGHDental_MorakhasiDay              decimal(18,2) NOT NULL,
    CONSTRAINT PK_PersonGHDental_tbl PRIMARY KEY (PersonGHDental_Code)
);

-- PersonGHDentalLst_tbl: dental services done in one PersonGHDental row
CREATE TABLE PersonGHDentalLst_tbl (
    PersonGHDental_Code     uniqueidentifier NOT NULL,
    KJDandan_Code           int NOT NULL,
    PersonGHDentalLst_Count decimal(18,2) NOT NULL,
    CONSTRAINT PK_PersonGHDentalLst_tbl PRIMARY KEY (PersonGHDental_Code, KJDandan_Code)
);

-- PersonGHDentalLstHistory_tbl: history; the program only deletes from it
CREATE TABLE PersonGHDentalLstHistory_tbl (
    PersonGHDental_Code uniqueidentifier NOT NULL
);

-- PersonGHDentalHistory_tbl: history; the program only deletes from it
CREATE TABLE PersonGHDentalHistory_tbl (
    PersonGHDental_Code uniqueidentifier NOT NULL
);

-- PersonGHDentalVersion_tbl: calculated dental pay per person x centre x month x version
CREATE TABLE PersonGHDentalVersion_tbl (
    Year_Year                              int NOT NULL,
    Month_Month                            smallint NOT NULL,
    Person_Code                            uniqueidentifier NOT NULL,
    Markaz_Code                            uniqueidentifier NOT NULL,
    Version_No                             real NOT NULL,
    PersonGHDentalVersion_KolHoghoghCalced decimal(18,2) NULL,
    CONSTRAINT PK_PersonGHDentalVersion_tbl PRIMARY KEY (Year_Year, Month_Month, Person_Code, Markaz_Code, Version_No)
);

-- PersonGHDentalVersionHistory_tbl: history; the program only deletes from it
CREATE TABLE PersonGHDentalVersionHistory_tbl (
    Year_Year   int NOT NULL,
    Month_Month smallint NOT NULL,
    Person_Code uniqueidentifier NOT NULL,
    Markaz_Code uniqueidentifier NOT NULL,
    Version_No  real NOT NULL
);

-- PersonGHDentalVersionLst_tbl: calculated dental services per person x centre x month x version
CREATE TABLE PersonGHDentalVersionLst_tbl (
    Year_Year                      int NOT NULL,
    Month_Month                    smallint NOT NULL,
    Person_Code                    uniqueidentifier NOT NULL,
    Markaz_Code                    uniqueidentifier NOT NULL,
    Version_No                     real NOT NULL,
    KJDandan_Code                  int NOT NULL,
    PersonGHDentalVersionLst_Count decimal(18,2) NULL,
    PersonGHDentalVersionLst_Price decimal(18,2) NULL,
    CONSTRAINT PK_PersonGHDentalVersionLst_tbl PRIMARY KEY (Year_Year, Month_Month, Person_Code, Markaz_Code, Version_No, KJDandan_Code)
);

-- PersonGHDentalVersionLstHistory_tbl: history; the program only deletes from it
CREATE TABLE PersonGHDentalVersionLstHistory_tbl (
    Year_Year   int NOT NULL,
    Month_Month smallint NOT NULL,
    Person_Code uniqueidentifier NOT NULL,
    Markaz_Code uniqueidentifier NOT NULL,
    Version_No  real NOT NULL
);

-- fixed rows
INSERT INTO Month_tbl (Month_Month,Month_Name) VALUES
 (1,N'فروردین'),
 (2,N'اردیبهشت'),
 (3,N'خرداد'),
 (4,N'تیر'),
 (5,N'مرداد'),
 (6,N'شهریور'),
 (7,N'مهر'),
 (8,N'آبان'),
 (9,N'آذر'),
 (10,N'دی'),
 (11,N'بهمن'),
 (12,N'اسفند'),
 (13,N'مانده مرخصی');

INSERT INTO Version_tbl (Version_No,Version_Info) VALUES
 (16,N'ورژن 16'),
 (17,N'ورژن 17'),
 (18,N'ورژن 18'),
 (18.1,N'ورژن 18.1'),
 (18.2,N'ورژن 18.2'),
 (19,N'ورژن 19'),
 (20,N'ورژن 20'),
 (21,N'ورژن 21'),
 (22,N'ورژن 22'),
 (23,N'ورژن 23');

INSERT INTO PersonType_tbl (PersonType_Code,PersonType_Name) VALUES
 (1,N'پزشک عمومی'),
 (2,N'ماما'),
 (3,N'پرستار'),
 (4,N'دندانپزشک'),
 (5,N'بهداشتکار دهان و دندان'),
 (6,N'سایر کارکنان'),
 (7,N'کارشناس علوم آزمایشگاهی'),
 (8,N'کارشناس رادیولوژی'),
 (9,N'دستیار دندانپزشک'),
 (10,N'پزشک متخصص'),
 (11,N'کارشناس مراقب سلامت');

INSERT INTO RostaType_tbl (RostaType_Code,RostaType_Name) VALUES
 (1,N'خانه بهداشت'),
 (2,N'روستای اقماری'),
 (3,N'روستای سیاری'),
 (4,N'روستای اقماری مستقیم'),
 (5,N'روستای سیاری مستقیم');

INSERT INTO EstekhdamiType_tbl (EstekhdamiType_Code,EstekhdamiType_Name) VALUES
 (1,N'رسمی'),
 (2,N'پیمانی'),
 (3,N'قراردادی'),
 (4,N'طرحی'),
 (5,N'شرکتی');

INSERT INTO HistoryType_tbl (HistoryType_Code,HistoryType_Name) VALUES
 (1,N'اصلاحیه اول'),
 (2,N'اصلاحیه دوم'),
 (3,N'اصلاحیه سوم');

INSERT INTO LogMode_tbl (LogMode_Code,LogMode_Name) VALUES
 (1,N'ثبت و ویرایش'),
 (2,N'ورود به سامانه'),
 (3,N'خطای برنامه'),
 (4,N'محاسبه حقوق'),
 (5,N'حذف اطلاعات');

INSERT INTO Access_tbl (Access_Code,Access_Name,Access_Order) VALUES
 (1,N'تعریف شهرستان',1),
 (2,N'تعریف بخش',2),
 (3,N'تعریف مرکز',3),
 (4,N'تعریف خانه بهداشت',4),
 (5,N'تعریف روستای اقماری و سیاری',5),
 (6,N'تعریف روستای مستقیم',6),
 (7,N'ارتباط روستاها با خانه های بهداشت',7),
 (8,N'جدول ضرایب',8),
 (9,N'زمان خدمات دندانپزشکی',9),
 (10,N'تعریف کاربر',10),
 (11,N'مشاهده رویدادها',11),
 (12,N'ثبت کارکرد ماهانه',12),
 (13,N'حذف کارکرد ماهانه',13),
 (14,N'محاسبه حقوق',14),
 (15,N'کپی کارکرد',15),
 (16,N'فیش حقوقی',16),
 (17,N'لیست پرداخت',17),
 (18,N'گزارش عملکرد',18),
 (19,N'ویرایش دانشگاه',19),
 (20,N'گزارشات شهرستان ها',20),
 (21,N'گزارش مابه التفاوت',21),
 (22,N'ارسال به وب',22),
 (23,N'بستن ماه',23);

-- sample data: university, cities, districts, centres, villages
INSERT INTO Univercity_tbl (Univercity_Code,Univercity_Name,Univercity_ZM) VALUES
 ('A0000000-0000-0000-0000-000000000001',N'دانشگاه علوم پزشکی نمونه',1.2);

INSERT INTO City_tbl (City_Code,Univercity_Code,City_Name,City_ZM,City_isKamtarTosehYafteh) VALUES
 ('C1000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001',N'سبزدشت',1.3,0),
 ('C1000000-0000-0000-0000-000000000002','A0000000-0000-0000-0000-000000000001',N'کوهسار',1.5,1);

INSERT INTO Bakhsh_tbl (Bakhsh_Code,City_Code,Bakhsh_Name,Bakhsh_ZM) VALUES
 ('B1000000-0000-0000-0000-000000000001','C1000000-0000-0000-0000-000000000001',N'بخش مرکزی سبزدشت',1.2),
 ('B1000000-0000-0000-0000-000000000002','C1000000-0000-0000-0000-000000000001',N'بخش چمن',1.6),
 ('B1000000-0000-0000-0000-000000000003','C1000000-0000-0000-0000-000000000002',N'بخش مرکزی کوهسار',1.4);

INSERT INTO Markaz_tbl (Markaz_Code,Bakhsh_Code,Markaz_Name,Markaz_ZM,Markaz_ZMAve,Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight,Markaz_DrCount,Markaz_isAghmari,Markaz_isAzadArea,Markaz_isActive,Markaz_isMoean) VALUES
 ('D1000000-0000-0000-0000-000000000001','B1000000-0000-0000-0000-000000000001',N'مرکز سلامت روستایی سرچشمه',1.25,1.24,0,0,2,0,0,1,0),
 ('D1000000-0000-0000-0000-000000000002','B1000000-0000-0000-0000-000000000001',N'مرکز سلامت روستایی گلستان',1.5,1.3,0,1,1,1,0,1,0),
 ('D1000000-0000-0000-0000-000000000003','B1000000-0000-0000-0000-000000000002',N'مرکز سلامت روستایی چمن',1.8,1.48,1,0,1,0,0,1,1),
 ('D1000000-0000-0000-0000-000000000004','B1000000-0000-0000-0000-000000000003',N'مرکز سلامت روستایی دره سبز',2,1.53,1,0,1,0,1,1,0),
 ('D1000000-0000-0000-0000-000000000005','B1000000-0000-0000-0000-000000000003',N'مرکز سلامت روستایی کوه پایه',1.05,1.29,0,0,0,0,0,0,0);

INSERT INTO Rosta_tbl (Rosta_Code,Markaz_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,RostaType_Code,Rosta_isActive,Rosta_Jameiat,Rosta_isAshayeri) VALUES
 ('E1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000001',N'خانه بهداشت سرچشمه',0,2,1,1,1200,NULL),
 ('E1000000-0000-0000-0000-000000000002','D1000000-0000-0000-0000-000000000001',N'خانه بهداشت چشمه علی',3,8,1,1,450,NULL),
 ('E1000000-0000-0000-0000-000000000003','D1000000-0000-0000-0000-000000000001',N'روستای ده نو',2.5,4,2,1,320,NULL),
 ('E1000000-0000-0000-0000-000000000004','D1000000-0000-0000-0000-000000000001',N'روستای قلعه بالا',4,6,2,1,210,NULL),
 ('E1000000-0000-0000-0000-000000000005','D1000000-0000-0000-0000-000000000001',N'روستای باغ سنگ',1.5,3,2,1,180,NULL),
 ('E1000000-0000-0000-0000-000000000006','D1000000-0000-0000-0000-000000000001',N'روستای کوهستان',12,5,3,1,90,NULL),
 ('E1000000-0000-0000-0000-000000000007','D1000000-0000-0000-0000-000000000001',N'روستای امیرآباد',0,3,4,1,400,NULL),
 ('E1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',N'روستای سنگ سفید',9,0,5,1,60,NULL),
 ('E1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000001',N'روستای چاه شیرین',3,5,2,1,150,NULL),
 ('E1000000-0000-0000-0000-00000000000A','D1000000-0000-0000-0000-000000000002',N'خانه بهداشت گلستان',0,4,1,1,2500,NULL),
 ('E1000000-0000-0000-0000-00000000000B','D1000000-0000-0000-0000-000000000002',N'روستای گل آباد',2,7,2,1,280,NULL),
 ('E1000000-0000-0000-0000-00000000000C','D1000000-0000-0000-0000-000000000002',N'روستای تپه',15,10,3,1,75,NULL),
 ('E1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000002',N'روستای نصرآباد',1,6,4,1,350,NULL),
 ('E1000000-0000-0000-0000-00000000000E','D1000000-0000-0000-0000-000000000003',N'خانه بهداشت چمن',5,12,1,1,800,1),
 ('E1000000-0000-0000-0000-00000000000F','D1000000-0000-0000-0000-000000000003',N'روستای چمن سفلی',3,2,2,1,240,NULL),
 ('E1000000-0000-0000-0000-000000000010','D1000000-0000-0000-0000-000000000003',N'روستای آبشار',20,4,3,1,110,NULL),
 ('E1000000-0000-0000-0000-000000000011','D1000000-0000-0000-0000-000000000003',N'روستای هفت چشمه',11,3,5,1,130,0),
 ('E1000000-0000-0000-0000-000000000012','D1000000-0000-0000-0000-000000000004',N'خانه بهداشت دره سبز',2,15,1,1,600,NULL),
 ('E1000000-0000-0000-0000-000000000013','D1000000-0000-0000-0000-000000000004',N'روستای دره بید',6,3,2,1,190,NULL),
 ('E1000000-0000-0000-0000-000000000014','D1000000-0000-0000-0000-000000000004',N'روستای کهریز',0,9,4,1,420,NULL),
 ('E1000000-0000-0000-0000-000000000015','D1000000-0000-0000-0000-000000000005',N'خانه بهداشت کوه پایه',4,6,1,1,700,NULL);

-- A4 (type 2) is left unlinked on purpose, for SettingRostaForMarkaz_Frm
INSERT INTO RostaRelation_tbl (Rosta_Code,Rosta_KhCode) VALUES
 ('E1000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000001'),
 ('E1000000-0000-0000-0000-000000000004','E1000000-0000-0000-0000-000000000001'),
 ('E1000000-0000-0000-0000-000000000005','E1000000-0000-0000-0000-000000000002'),
 ('E1000000-0000-0000-0000-000000000006','E1000000-0000-0000-0000-000000000001'),
 ('E1000000-0000-0000-0000-00000000000B','E1000000-0000-0000-0000-00000000000A'),
 ('E1000000-0000-0000-0000-00000000000C','E1000000-0000-0000-0000-00000000000A'),
 ('E1000000-0000-0000-0000-00000000000F','E1000000-0000-0000-0000-00000000000E'),
 ('E1000000-0000-0000-0000-000000000010','E1000000-0000-0000-0000-00000000000E'),
 ('E1000000-0000-0000-0000-000000000013','E1000000-0000-0000-0000-000000000012');

-- the default user (General.CurrentUserCode); login admin, password admin (stored base64 as UserNew_Frm does)
INSERT INTO User_tbl (User_Code,User_Name,User_ID,User_Pass) VALUES
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',N'مدیر سامانه',N'admin',N'YWRtaW4=');

INSERT INTO UserAccess_tbl (User_Code,Access_Code) VALUES
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',1),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',2),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',3),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',4),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',5),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',6),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',7),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',8),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',9),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',10),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',11),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',12),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',13),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',14),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',15),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',16),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',17),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',18),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',19),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',20),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',21),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',22),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6',23);

INSERT INTO UserAccessCity_tbl (User_Code,City_Code) VALUES
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6','C1000000-0000-0000-0000-000000000001'),
 ('71A3B888-19D6-4C14-A19F-F88DCE988FE6','C1000000-0000-0000-0000-000000000002');

INSERT INTO Log_tbl (Log_Code,Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code) VALUES
 ('0C000000-0000-0000-0000-000000000001',N'ورود به سامانه',N'127.0.0.1',N'1397/02/25',N'08:05',2,'71A3B888-19D6-4C14-A19F-F88DCE988FE6'),
 ('0C000000-0000-0000-0000-000000000002',N'ثبت کارکرد فروردین ماه شهرستان سبزدشت',N'127.0.0.1',N'1397/02/25',N'09:40',1,'71A3B888-19D6-4C14-A19F-F88DCE988FE6'),
 ('0C000000-0000-0000-0000-000000000003',N'محاسبه حقوق فروردین ماه شهرستان سبزدشت',N'127.0.0.1',N'1397/02/26',N'10:15',4,'71A3B888-19D6-4C14-A19F-F88DCE988FE6');

-- sample data: signatures, holidays
INSERT INTO Emza_tbl (City_Code,Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6,Emza_CaptionRais,Emza_EmzaKonandehRais) VALUES
 ('C1000000-0000-0000-0000-000000000001',N'تهیه کننده',N'کارشناس گسترش',N'مسئول واحد مالی',N'رئیس واحد گسترش',N'معاون بهداشتی',N'رئیس مرکز بهداشت',N'محسن یزدانی',N'الهام رستمی',N'جواد فرهادی',N'شهرام نیک نام',N'دکتر رضا فاضلی',N'دکتر کامران شریفی',N'رئیس دانشگاه',N'دکتر حمید توکلی'),
 ('C1000000-0000-0000-0000-000000000002',N'تهیه کننده',N'کارشناس گسترش',N'مسئول واحد مالی',N'رئیس واحد گسترش',N'معاون بهداشتی',N'رئیس مرکز بهداشت',N'سمیرا باقری',N'پرویز اسدی',N'نادر امینی',N'منصوره زمانی',N'دکتر بهروز قربانی',N'دکتر نسرین صالحی',N'رئیس دانشگاه',N'دکتر حمید توکلی');

INSERT INTO Holiday_tbl (Year_Year,Month_Month,Holiday_Count) VALUES
 (1397,1,9),
 (1397,2,5),
 (1397,3,6),
 (1397,4,5),
 (1397,5,5),
 (1397,6,4),
 (1397,7,4),
 (1397,8,4),
 (1397,9,6),
 (1397,10,4),
 (1397,11,6),
 (1397,12,6);

-- constants of version 19 (General.LastVersion): 11 person types x 21 coefficients; GetConstValue reads the
-- dental assistant (9) at the nurse's (3) rows, which hold the minute price Const_BehdashtkarDahan for it
INSERT INTO Const_tbl (Version_No,PersonType_Code,Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_WorkMore6Y,Const_JamiatPrice,Const_JamiatPriceKamtarAz2Khaneh,Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehDayAndNight,Const_BitotehMoean,Const_Dahgardeshi,Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan) VALUES
 (19,1,1,12000000,3000000,4000000,1500,1800,600000,450000,350000,800000,300000,400000,20000,10000,0,0),
 (19,1,1.05,12600000,3150000,4200000,1575,1890,630000,472000,368000,840000,315000,420000,21000,10000,0,0),
 (19,1,1.1,13200000,3300000,4400000,1650,1980,660000,495000,385000,880000,330000,440000,22000,11000,0,0),
 (19,1,1.15,13800000,3450000,4600000,1725,2070,690000,517000,402000,920000,345000,460000,23000,12000,0,0),
 (19,1,1.2,14400000,3600000,4800000,1800,2160,720000,540000,420000,960000,360000,480000,24000,12000,0,0),
 (19,1,1.25,15000000,3750000,5000000,1875,2250,750000,562000,438000,1000000,375000,500000,25000,12000,0,0),
 (19,1,1.3,15600000,3900000,5200000,1950,2340,780000,585000,455000,1040000,390000,520000,26000,13000,0,0),
 (19,1,1.35,16200000,4050000,5400000,2025,2430,810000,608000,473000,1080000,405000,540000,27000,14000,0,0),
 (19,1,1.4,16800000,4200000,5600000,2100,2520,840000,630000,490000,1120000,420000,560000,28000,14000,0,0),
 (19,1,1.45,17400000,4350000,5800000,2175,2610,870000,652000,508000,1160000,435000,580000,29000,14000,0,0),
 (19,1,1.5,18000000,4500000,6000000,2250,2700,900000,675000,525000,1200000,450000,600000,30000,15000,0,0),
 (19,1,1.55,18600000,4650000,6200000,2325,2790,930000,698000,542000,1240000,465000,620000,31000,16000,0,0),
 (19,1,1.6,19200000,4800000,6400000,2400,2880,960000,720000,560000,1280000,480000,640000,32000,16000,0,0),
 (19,1,1.65,19800000,4950000,6600000,2475,2970,990000,742000,578000,1320000,495000,660000,33000,16000,0,0),
 (19,1,1.7,20400000,5100000,6800000,2550,3060,1020000,765000,595000,1360000,510000,680000,34000,17000,0,0),
 (19,1,1.75,21000000,5250000,7000000,2625,3150,1050000,788000,612000,1400000,525000,700000,35000,18000,0,0),
 (19,1,1.8,21600000,5400000,7200000,2700,3240,1080000,810000,630000,1440000,540000,720000,36000,18000,0,0),
 (19,1,1.85,22200000,5550000,7400000,2775,3330,1110000,832000,648000,1480000,555000,740000,37000,18000,0,0),
 (19,1,1.9,22800000,5700000,7600000,2850,3420,1140000,855000,665000,1520000,570000,760000,38000,19000,0,0),
 (19,1,1.95,23400000,5850000,7800000,2925,3510,1170000,878000,683000,1560000,585000,780000,39000,20000,0,0),
 (19,1,2,24000000,6000000,8000000,3000,3600,1200000,900000,700000,1600000,600000,800000,40000,20000,0,0),
 (19,2,1,5000000,1200000,1600000,500,600,250000,0,0,0,0,150000,15000,8000,0,0),
 (19,2,1.05,5250000,1260000,1680000,525,630,262000,0,0,0,0,158000,16000,8400,0,0),
 (19,2,1.1,5500000,1320000,1760000,550,660,275000,0,0,0,0,165000,16000,8800,0,0),
 (19,2,1.15,5750000,1380000,1840000,575,690,288000,0,0,0,0,172000,17000,9200,0,0),
 (19,2,1.2,6000000,1440000,1920000,600,720,300000,0,0,0,0,180000,18000,9600,0,0),
 (19,2,1.25,6250000,1500000,2000000,625,750,312000,0,0,0,0,188000,19000,10000,0,0),
 (19,2,1.3,6500000,1560000,2080000,650,780,325000,0,0,0,0,195000,20000,10400,0,0),
 (19,2,1.35,6750000,1620000,2160000,675,810,338000,0,0,0,0,202000,20000,10800,0,0),
 (19,2,1.4,7000000,1680000,2240000,700,840,350000,0,0,0,0,210000,21000,11200,0,0),
 (19,2,1.45,7250000,1740000,2320000,725,870,362000,0,0,0,0,218000,22000,11600,0,0),
 (19,2,1.5,7500000,1800000,2400000,750,900,375000,0,0,0,0,225000,22000,12000,0,0),
 (19,2,1.55,7750000,1860000,2480000,775,930,388000,0,0,0,0,232000,23000,12400,0,0),
 (19,2,1.6,8000000,1920000,2560000,800,960,400000,0,0,0,0,240000,24000,12800,0,0),
 (19,2,1.65,8250000,1980000,2640000,825,990,412000,0,0,0,0,248000,25000,13200,0,0),
 (19,2,1.7,8500000,2040000,2720000,850,1020,425000,0,0,0,0,255000,26000,13600,0,0),
 (19,2,1.75,8750000,2100000,2800000,875,1050,438000,0,0,0,0,262000,26000,14000,0,0),
 (19,2,1.8,9000000,2160000,2880000,900,1080,450000,0,0,0,0,270000,27000,14400,0,0),
 (19,2,1.85,9250000,2220000,2960000,925,1110,462000,0,0,0,0,278000,28000,14800,0,0),
 (19,2,1.9,9500000,2280000,3040000,950,1140,475000,0,0,0,0,285000,28000,15200,0,0),
 (19,2,1.95,9750000,2340000,3120000,975,1170,488000,0,0,0,0,292000,29000,15600,0,0),
 (19,2,2,10000000,2400000,3200000,1000,1200,500000,0,0,0,0,300000,30000,16000,0,0),
 (19,3,1,5000000,1200000,1600000,500,600,250000,0,0,0,0,150000,15000,8000,0,35000),
 (19,3,1.05,5250000,1260000,1680000,525,630,262000,0,0,0,0,158000,16000,8400,0,37000),
 (19,3,1.1,5500000,1320000,1760000,550,660,275000,0,0,0,0,165000,16000,8800,0,38000),
 (19,3,1.15,5750000,1380000,1840000,575,690,288000,0,0,0,0,172000,17000,9200,0,40000),
 (19,3,1.2,6000000,1440000,1920000,600,720,300000,0,0,0,0,180000,18000,9600,0,42000),
 (19,3,1.25,6250000,1500000,2000000,625,750,312000,0,0,0,0,188000,19000,10000,0,44000),
 (19,3,1.3,6500000,1560000,2080000,650,780,325000,0,0,0,0,195000,20000,10400,0,46000),
 (19,3,1.35,6750000,1620000,2160000,675,810,338000,0,0,0,0,202000,20000,10800,0,47000),
 (19,3,1.4,7000000,1680000,2240000,700,840,350000,0,0,0,0,210000,21000,11200,0,49000),
 (19,3,1.45,7250000,1740000,2320000,725,870,362000,0,0,0,0,218000,22000,11600,0,51000),
 (19,3,1.5,7500000,1800000,2400000,750,900,375000,0,0,0,0,225000,22000,12000,0,52000),
 (19,3,1.55,7750000,1860000,2480000,775,930,388000,0,0,0,0,232000,23000,12400,0,54000),
 (19,3,1.6,8000000,1920000,2560000,800,960,400000,0,0,0,0,240000,24000,12800,0,56000),
 (19,3,1.65,8250000,1980000,2640000,825,990,412000,0,0,0,0,248000,25000,13200,0,58000),
 (19,3,1.7,8500000,2040000,2720000,850,1020,425000,0,0,0,0,255000,26000,13600,0,60000),
 (19,3,1.75,8750000,2100000,2800000,875,1050,438000,0,0,0,0,262000,26000,14000,0,61000),
 (19,3,1.8,9000000,2160000,2880000,900,1080,450000,0,0,0,0,270000,27000,14400,0,63000),
 (19,3,1.85,9250000,2220000,2960000,925,1110,462000,0,0,0,0,278000,28000,14800,0,65000),
 (19,3,1.9,9500000,2280000,3040000,950,1140,475000,0,0,0,0,285000,28000,15200,0,66000),
 (19,3,1.95,9750000,2340000,3120000,975,1170,488000,0,0,0,0,292000,29000,15600,0,68000),
 (19,3,2,10000000,2400000,3200000,1000,1200,500000,0,0,0,0,300000,30000,16000,0,70000),
 (19,4,1,10000000,2500000,3200000,0,0,0,0,0,0,0,0,0,0,60000,0),
 (19,4,1.05,10500000,2625000,3360000,0,0,0,0,0,0,0,0,0,0,63000,0),
 (19,4,1.1,11000000,2750000,3520000,0,0,0,0,0,0,0,0,0,0,66000,0),
 (19,4,1.15,11500000,2875000,3680000,0,0,0,0,0,0,0,0,0,0,69000,0),
 (19,4,1.2,12000000,3000000,3840000,0,0,0,0,0,0,0,0,0,0,72000,0),
 (19,4,1.25,12500000,3125000,4000000,0,0,0,0,0,0,0,0,0,0,75000,0),
 (19,4,1.3,13000000,3250000,4160000,0,0,0,0,0,0,0,0,0,0,78000,0),
 (19,4,1.35,13500000,3375000,4320000,0,0,0,0,0,0,0,0,0,0,81000,0),
 (19,4,1.4,14000000,3500000,4480000,0,0,0,0,0,0,0,0,0,0,84000,0),
 (19,4,1.45,14500000,3625000,4640000,0,0,0,0,0,0,0,0,0,0,87000,0),
 (19,4,1.5,15000000,3750000,4800000,0,0,0,0,0,0,0,0,0,0,90000,0),
 (19,4,1.55,15500000,3875000,4960000,0,0,0,0,0,0,0,0,0,0,93000,0),
 (19,4,1.6,16000000,4000000,5120000,0,0,0,0,0,0,0,0,0,0,96000,0),
 (19,4,1.65,16500000,4125000,5280000,0,0,0,0,0,0,0,0,0,0,99000,0),
 (19,4,1.7,17000000,4250000,5440000,0,0,0,0,0,0,0,0,0,0,102000,0),
 (19,4,1.75,17500000,4375000,5600000,0,0,0,0,0,0,0,0,0,0,105000,0),
 (19,4,1.8,18000000,4500000,5760000,0,0,0,0,0,0,0,0,0,0,108000,0),
 (19,4,1.85,18500000,4625000,5920000,0,0,0,0,0,0,0,0,0,0,111000,0),
 (19,4,1.9,19000000,4750000,6080000,0,0,0,0,0,0,0,0,0,0,114000,0),
 (19,4,1.95,19500000,4875000,6240000,0,0,0,0,0,0,0,0,0,0,117000,0),
 (19,4,2,20000000,5000000,6400000,0,0,0,0,0,0,0,0,0,0,120000,0),
 (19,5,1,5000000,1000000,1300000,0,0,0,0,0,0,0,0,0,0,0,35000),
 (19,5,1.05,5250000,1050000,1365000,0,0,0,0,0,0,0,0,0,0,0,37000),
 (19,5,1.1,5500000,1100000,1430000,0,0,0,0,0,0,0,0,0,0,0,38000),
 (19,5,1.15,5750000,1150000,1495000,0,0,0,0,0,0,0,0,0,0,0,40000),
 (19,5,1.2,6000000,1200000,1560000,0,0,0,0,0,0,0,0,0,0,0,42000),
 (19,5,1.25,6250000,1250000,1625000,0,0,0,0,0,0,0,0,0,0,0,44000),
 (19,5,1.3,6500000,1300000,1690000,0,0,0,0,0,0,0,0,0,0,0,46000),
 (19,5,1.35,6750000,1350000,1755000,0,0,0,0,0,0,0,0,0,0,0,47000),
 (19,5,1.4,7000000,1400000,1820000,0,0,0,0,0,0,0,0,0,0,0,49000),
 (19,5,1.45,7250000,1450000,1885000,0,0,0,0,0,0,0,0,0,0,0,51000),
 (19,5,1.5,7500000,1500000,1950000,0,0,0,0,0,0,0,0,0,0,0,52000),
 (19,5,1.55,7750000,1550000,2015000,0,0,0,0,0,0,0,0,0,0,0,54000),
 (19,5,1.6,8000000,1600000,2080000,0,0,0,0,0,0,0,0,0,0,0,56000),
 (19,5,1.65,8250000,1650000,2145000,0,0,0,0,0,0,0,0,0,0,0,58000),
 (19,5,1.7,8500000,1700000,2210000,0,0,0,0,0,0,0,0,0,0,0,60000),
 (19,5,1.75,8750000,1750000,2275000,0,0,0,0,0,0,0,0,0,0,0,61000),
 (19,5,1.8,9000000,1800000,2340000,0,0,0,0,0,0,0,0,0,0,0,63000),
 (19,5,1.85,9250000,1850000,2405000,0,0,0,0,0,0,0,0,0,0,0,65000),
 (19,5,1.9,9500000,1900000,2470000,0,0,0,0,0,0,0,0,0,0,0,66000),
 (19,5,1.95,9750000,1950000,2535000,0,0,0,0,0,0,0,0,0,0,0,68000),
 (19,5,2,10000000,2000000,2600000,0,0,0,0,0,0,0,0,0,0,0,70000),
 (19,6,1,3000000,800000,1000000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.05,3150000,840000,1050000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.1,3300000,880000,1100000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.15,3450000,920000,1150000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.2,3600000,960000,1200000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.25,3750000,1000000,1250000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.3,3900000,1040000,1300000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.35,4050000,1080000,1350000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.4,4200000,1120000,1400000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.45,4350000,1160000,1450000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.5,4500000,1200000,1500000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.55,4650000,1240000,1550000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.6,4800000,1280000,1600000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.65,4950000,1320000,1650000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.7,5100000,1360000,1700000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.75,5250000,1400000,1750000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.8,5400000,1440000,1800000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.85,5550000,1480000,1850000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.9,5700000,1520000,1900000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,1.95,5850000,1560000,1950000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,6,2,6000000,1600000,2000000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1,4000000,1000000,1300000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.05,4200000,1050000,1365000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.1,4400000,1100000,1430000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.15,4600000,1150000,1495000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.2,4800000,1200000,1560000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.25,5000000,1250000,1625000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.3,5200000,1300000,1690000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.35,5400000,1350000,1755000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.4,5600000,1400000,1820000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.45,5800000,1450000,1885000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.5,6000000,1500000,1950000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.55,6200000,1550000,2015000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.6,6400000,1600000,2080000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.65,6600000,1650000,2145000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.7,6800000,1700000,2210000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.75,7000000,1750000,2275000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.8,7200000,1800000,2340000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.85,7400000,1850000,2405000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.9,7600000,1900000,2470000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,1.95,7800000,1950000,2535000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,7,2,8000000,2000000,2600000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1,4000000,1000000,1300000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.05,4200000,1050000,1365000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.1,4400000,1100000,1430000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.15,4600000,1150000,1495000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.2,4800000,1200000,1560000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.25,5000000,1250000,1625000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.3,5200000,1300000,1690000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.35,5400000,1350000,1755000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.4,5600000,1400000,1820000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.45,5800000,1450000,1885000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.5,6000000,1500000,1950000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.55,6200000,1550000,2015000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.6,6400000,1600000,2080000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.65,6600000,1650000,2145000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.7,6800000,1700000,2210000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.75,7000000,1750000,2275000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.8,7200000,1800000,2340000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.85,7400000,1850000,2405000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.9,7600000,1900000,2470000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,1.95,7800000,1950000,2535000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,8,2,8000000,2000000,2600000,0,0,0,0,0,0,0,0,0,0,0,0),
 (19,9,1,5000000,1000000,1300000,0,0,0,0,0,0,0,0,0,0,0,35000),
 (19,9,1.05,5250000,1050000,1365000,0,0,0,0,0,0,0,0,0,0,0,37000),
 (19,9,1.1,5500000,1100000,1430000,0,0,0,0,0,0,0,0,0,0,0,38000),
 (19,9,1.15,5750000,1150000,1495000,0,0,0,0,0,0,0,0,0,0,0,40000),
 (19,9,1.2,6000000,1200000,1560000,0,0,0,0,0,0,0,0,0,0,0,42000),
 (19,9,1.25,6250000,1250000,1625000,0,0,0,0,0,0,0,0,0,0,0,44000),
 (19,9,1.3,6500000,1300000,1690000,0,0,0,0,0,0,0,0,0,0,0,46000),
 (19,9,1.35,6750000,1350000,1755000,0,0,0,0,0,0,0,0,0,0,0,47000),
 (19,9,1.4,7000000,1400000,1820000,0,0,0,0,0,0,0,0,0,0,0,49000),
 (19,9,1.45,7250000,1450000,1885000,0,0,0,0,0,0,0,0,0,0,0,51000),
 (19,9,1.5,7500000,1500000,1950000,0,0,0,0,0,0,0,0,0,0,0,52000),
 (19,9,1.55,7750000,1550000,2015000,0,0,0,0,0,0,0,0,0,0,0,54000),
 (19,9,1.6,8000000,1600000,2080000,0,0,0,0,0,0,0,0,0,0,0,56000),
 (19,9,1.65,8250000,1650000,2145000,0,0,0,0,0,0,0,0,0,0,0,58000),
 (19,9,1.7,8500000,1700000,2210000,0,0,0,0,0,0,0,0,0,0,0,60000),
 (19,9,1.75,8750000,1750000,2275000,0,0,0,0,0,0,0,0,0,0,0,61000),
 (19,9,1.8,9000000,1800000,2340000,0,0,0,0,0,0,0,0,0,0,0,63000),
 (19,9,1.85,9250000,1850000,2405000,0,0,0,0,0,0,0,0,0,0,0,65000),
 (19,9,1.9,9500000,1900000,2470000,0,0,0,0,0,0,0,0,0,0,0,66000),
 (19,9,1.95,9750000,1950000,2535000,0,0,0,0,0,0,0,0,0,0,0,68000),
 (19,9,2,10000000,2000000,2600000,0,0,0,0,0,0,0,0,0,0,0,70000),
 (19,10,1,12000000,3000000,4000000,1500,1800,600000,450000,350000,800000,300000,400000,20000,10000,0,0),
 (19,10,1.05,12600000,3150000,4200000,1575,1890,630000,472000,368000,840000,315000,420000,21000,10000,0,0),
 (19,10,1.1,13200000,3300000,4400000,1650,1980,660000,495000,385000,880000,330000,440000,22000,11000,0,0),
 (19,10,1.15,13800000,3450000,4600000,1725,2070,690000,517000,402000,920000,345000,460000,23000,12000,0,0),
 (19,10,1.2,14400000,3600000,4800000,1800,2160,720000,540000,420000,960000,360000,480000,24000,12000,0,0),
 (19,10,1.25,15000000,3750000,5000000,1875,2250,750000,562000,438000,1000000,375000,500000,25000,12000,0,0),
 (19,10,1.3,15600000,3900000,5200000,1950,2340,780000,585000,455000,1040000,390000,520000,26000,13000,0,0),
 (19,10,1.35,16200000,4050000,5400000,2025,2430,810000,608000,473000,1080000,405000,540000,27000,14000,0,0),
 (19,10,1.4,16800000,4200000,5600000,2100,2520,840000,630000,490000,1120000,420000,560000,28000,14000,0,0),
 (19,10,1.45,17400000,4350000,5800000,2175,2610,870000,652000,508000,1160000,435000,580000,29000,14000,0,0),
 (19,10,1.5,18000000,4500000,6000000,2250,2700,900000,675000,525000,1200000,450000,600000,30000,15000,0,0),
 (19,10,1.55,18600000,4650000,6200000,2325,2790,930000,698000,542000,1240000,465000,620000,31000,16000,0,0),
 (19,10,1.6,19200000,4800000,6400000,2400,2880,960000,720000,560000,1280000,480000,640000,32000,16000,0,0),
 (19,10,1.65,19800000,4950000,6600000,2475,2970,990000,742000,578000,1320000,495000,660000,33000,16000,0,0),
 (19,10,1.7,20400000,5100000,6800000,2550,3060,1020000,765000,595000,1360000,510000,680000,34000,17000,0,0),
 (19,10,1.75,21000000,5250000,7000000,2625,3150,1050000,788000,612000,1400000,525000,700000,35000,18000,0,0),
 (19,10,1.8,21600000,5400000,7200000,2700,3240,1080000,810000,630000,1440000,540000,720000,36000,18000,0,0),
 (19,10,1.85,22200000,5550000,7400000,2775,3330,1110000,832000,648000,1480000,555000,740000,37000,18000,0,0),
 (19,10,1.9,22800000,5700000,7600000,2850,3420,1140000,855000,665000,1520000,570000,760000,38000,19000,0,0),
 (19,10,1.95,23400000,5850000,7800000,2925,3510,1170000,878000,683000,1560000,585000,780000,39000,20000,0,0),
 (19,10,2,24000000,6000000,8000000,3000,3600,1200000,900000,700000,1600000,600000,800000,40000,20000,0,0),
 (19,11,1,5000000,1200000,1600000,500,600,250000,0,0,0,0,150000,15000,8000,0,0),
 (19,11,1.05,5250000,1260000,1680000,525,630,262000,0,0,0,0,158000,16000,8400,0,0),
 (19,11,1.1,5500000,1320000,1760000,550,660,275000,0,0,0,0,165000,16000,8800,0,0),
 (19,11,1.15,5750000,1380000,1840000,575,690,288000,0,0,0,0,172000,17000,9200,0,0),
 (19,11,1.2,6000000,1440000,1920000,600,720,300000,0,0,0,0,180000,18000,9600,0,0),
 (19,11,1.25,6250000,1500000,2000000,625,750,312000,0,0,0,0,188000,19000,10000,0,0),
 (19,11,1.3,6500000,1560000,2080000,650,780,325000,0,0,0,0,195000,20000,10400,0,0),
 (19,11,1.35,6750000,1620000,2160000,675,810,338000,0,0,0,0,202000,20000,10800,0,0),
 (19,11,1.4,7000000,1680000,2240000,700,840,350000,0,0,0,0,210000,21000,11200,0,0),
 (19,11,1.45,7250000,1740000,2320000,725,870,362000,0,0,0,0,218000,22000,11600,0,0),
 (19,11,1.5,7500000,1800000,2400000,750,900,375000,0,0,0,0,225000,22000,12000,0,0),
 (19,11,1.55,7750000,1860000,2480000,775,930,388000,0,0,0,0,232000,23000,12400,0,0),
 (19,11,1.6,8000000,1920000,2560000,800,960,400000,0,0,0,0,240000,24000,12800,0,0),
 (19,11,1.65,8250000,1980000,2640000,825,990,412000,0,0,0,0,248000,25000,13200,0,0),
 (19,11,1.7,8500000,2040000,2720000,850,1020,425000,0,0,0,0,255000,26000,13600,0,0),
 (19,11,1.75,8750000,2100000,2800000,875,1050,438000,0,0,0,0,262000,26000,14000,0,0),
 (19,11,1.8,9000000,2160000,2880000,900,1080,450000,0,0,0,0,270000,27000,14400,0,0),
 (19,11,1.85,9250000,2220000,2960000,925,1110,462000,0,0,0,0,278000,28000,14800,0,0),
 (19,11,1.9,9500000,2280000,3040000,950,1140,475000,0,0,0,0,285000,28000,15200,0,0),
 (19,11,1.95,9750000,2340000,3120000,975,1170,488000,0,0,0,0,292000,29000,15600,0,0),
 (19,11,2,10000000,2400000,3200000,1000,1200,500000,0,0,0,0,300000,30000,16000,0,0);

-- services of version 19 (KJ_Code is the key across versions)
INSERT INTO KJ_tbl (KJ_Code,KJ_Name,KJ_Price,PersonType_Code,Version_No) VALUES
 (1,N'ویزیت سرپایی',35000,1,19),
 (2,N'ویزیت در منزل',90000,1,19),
 (3,N'سرپایی اورژانس',60000,1,19),
 (4,N'ویزیت تخصصی',80000,10,19),
 (5,N'مشاوره تخصصی',120000,10,19),
 (6,N'مراقبت بارداری',40000,2,19),
 (7,N'انجام زایمان',500000,2,19),
 (8,N'تزریقات',15000,3,19),
 (9,N'پانسمان',25000,3,19),
 (10,N'مراقبت سلامت میانسالان',30000,11,19),
 (11,N'آموزش گروهی',20000,11,19),
 (12,N'آزمایش خون',30000,7,19),
 (13,N'آزمایش ادرار',20000,7,19),
 (14,N'رادیوگرافی ساده',70000,8,19),
 (15,N'خدمات پذیرش',10000,6,19);

-- the constants and services of version 19 repeated for every other version of Version_tbl; a service of another
-- version is coded version*1000 + its code in version 19 (18.1 -> 18101), as KJDandan_tbl numbers its codes
INSERT INTO Const_tbl (Version_No,PersonType_Code,Const_Zarib,Const_SahmMahromit,Const_WorkTo6Y,Const_WorkMore6Y,Const_JamiatPrice,Const_JamiatPriceKamtarAz2Khaneh,Const_Bitoteh1Dr,Const_Bitoteh2Dr,Const_Bitoteh3Dr,Const_BitotehDayAndNight,Const_BitotehMoean,Const_Dahgardeshi,Const_MasafatAbi,Const_MasafatAsf,Const_DandanPezeshk,Const_BehdashtkarDahan)
SELECT V.Version_No,C.PersonType_Code,C.Const_Zarib,C.Const_SahmMahromit,C.Const_WorkTo6Y,C.Const_WorkMore6Y,C.Const_JamiatPrice,C.Const_JamiatPriceKamtarAz2Khaneh,C.Const_Bitoteh1Dr,C.Const_Bitoteh2Dr,C.Const_Bitoteh3Dr,C.Const_BitotehDayAndNight,C.Const_BitotehMoean,C.Const_Dahgardeshi,C.Const_MasafatAbi,C.Const_MasafatAsf,C.Const_DandanPezeshk,C.Const_BehdashtkarDahan
FROM Const_tbl C CROSS JOIN Version_tbl V WHERE C.Version_No=19 AND V.Version_No<>19;

INSERT INTO KJ_tbl (KJ_Code,KJ_Name,KJ_Price,PersonType_Code,Version_No)
SELECT CAST(ROUND(V.Version_No*1000,0) AS int)+K.KJ_Code,K.KJ_Name,K.KJ_Price,K.PersonType_Code,V.Version_No
FROM KJ_tbl K CROSS JOIN Version_tbl V WHERE K.Version_No=19 AND V.Version_No<>19;

-- dental services of every version shown by KJDandanList_Frm; code = version*1000 (18.1 -> 18100) + item
INSERT INTO KJDandan_tbl (KJDandan_Code,KJDandan_Name,KJDandan_TimeByMin,Version_No) VALUES
 (16001,N'معاینه و تشکیل پرونده',10,16),
 (16002,N'آموزش بهداشت دهان و دندان',15,16),
 (16003,N'فلورایدتراپی',10,16),
 (16004,N'فیشورسیلانت هر دندان',15,16),
 (16005,N'جرمگیری و بروساژ',30,16),
 (16006,N'ترمیم آمالگام یک سطحی',30,16),
 (16007,N'ترمیم آمالگام دو سطحی',40,16),
 (16008,N'ترمیم کامپوزیت',45,16),
 (16009,N'کشیدن دندان شیری',15,16),
 (16010,N'کشیدن دندان دائمی',25,16),
 (16011,N'پالپوتومی دندان شیری',30,16),
 (16012,N'رادیوگرافی پری اپیکال',10,16),
 (17001,N'معاینه و تشکیل پرونده',10,17),
 (17002,N'آموزش بهداشت دهان و دندان',15,17),
 (17003,N'فلورایدتراپی',10,17),
 (17004,N'فیشورسیلانت هر دندان',15,17),
 (17005,N'جرمگیری و بروساژ',30,17),
 (17006,N'ترمیم آمالگام یک سطحی',30,17),
 (17007,N'ترمیم آمالگام دو سطحی',40,17),
 (17008,N'ترمیم کامپوزیت',45,17),
 (17009,N'کشیدن دندان شیری',15,17),
 (17010,N'کشیدن دندان دائمی',25,17),
 (17011,N'پالپوتومی دندان شیری',30,17),
 (17012,N'رادیوگرافی پری اپیکال',10,17),
 (18001,N'معاینه و تشکیل پرونده',10,18),
 (18002,N'آموزش بهداشت دهان و دندان',15,18),
 (18003,N'فلورایدتراپی',10,18),
 (18004,N'فیشورسیلانت هر دندان',15,18),
 (18005,N'جرمگیری و بروساژ',30,18),
 (18006,N'ترمیم آمالگام یک سطحی',30,18),
 (18007,N'ترمیم آمالگام دو سطحی',40,18),
 (18008,N'ترمیم کامپوزیت',45,18),
 (18009,N'کشیدن دندان شیری',15,18),
 (18010,N'کشیدن دندان دائمی',25,18),
 (18011,N'پالپوتومی دندان شیری',30,18),
 (18012,N'رادیوگرافی پری اپیکال',10,18),
 (18101,N'معاینه و تشکیل پرونده',10,18.1),
 (18102,N'آموزش بهداشت دهان و دندان',15,18.1),
 (18103,N'فلورایدتراپی',10,18.1),
 (18104,N'فیشورسیلانت هر دندان',15,18.1),
 (18105,N'جرمگیری و بروساژ',30,18.1),
 (18106,N'ترمیم آمالگام یک سطحی',30,18.1),
 (18107,N'ترمیم آمالگام دو سطحی',40,18.1),
 (18108,N'ترمیم کامپوزیت',45,18.1),
 (18109,N'کشیدن دندان شیری',15,18.1),
 (18110,N'کشیدن دندان دائمی',25,18.1),
 (18111,N'پالپوتومی دندان شیری',30,18.1),
 (18112,N'رادیوگرافی پری اپیکال',10,18.1),
 (19001,N'معاینه و تشکیل پرونده',10,19),
 (19002,N'آموزش بهداشت دهان و دندان',15,19),
 (19003,N'فلورایدتراپی',10,19),
 (19004,N'فیشورسیلانت هر دندان',15,19),
 (19005,N'جرمگیری و بروساژ',30,19),
 (19006,N'ترمیم آمالگام یک سطحی',30,19),
 (19007,N'ترمیم آمالگام دو سطحی',40,19),
 (19008,N'ترمیم کامپوزیت',45,19),
 (19009,N'کشیدن دندان شیری',15,19),
 (19010,N'کشیدن دندان دائمی',25,19),
 (19011,N'پالپوتومی دندان شیری',30,19),
 (19012,N'رادیوگرافی پری اپیکال',10,19),
 (20001,N'معاینه و تشکیل پرونده',10,20),
 (20002,N'آموزش بهداشت دهان و دندان',15,20),
 (20003,N'فلورایدتراپی',10,20),
 (20004,N'فیشورسیلانت هر دندان',15,20),
 (20005,N'جرمگیری و بروساژ',35,20),
 (20006,N'ترمیم آمالگام یک سطحی',35,20),
 (20007,N'ترمیم آمالگام دو سطحی',45,20),
 (20008,N'ترمیم کامپوزیت',50,20),
 (20009,N'کشیدن دندان شیری',15,20),
 (20010,N'کشیدن دندان دائمی',25,20),
 (20011,N'پالپوتومی دندان شیری',35,20),
 (20012,N'رادیوگرافی پری اپیکال',10,20),
 (21001,N'معاینه و تشکیل پرونده',10,21),
 (21002,N'آموزش بهداشت دهان و دندان',15,21),
 (21003,N'فلورایدتراپی',10,21),
 (21004,N'فیشورسیلانت هر دندان',15,21),
 (21005,N'جرمگیری و بروساژ',35,21),
 (21006,N'ترمیم آمالگام یک سطحی',35,21),
 (21007,N'ترمیم آمالگام دو سطحی',45,21),
 (21008,N'ترمیم کامپوزیت',50,21),
 (21009,N'کشیدن دندان شیری',15,21),
 (21010,N'کشیدن دندان دائمی',25,21),
 (21011,N'پالپوتومی دندان شیری',35,21),
 (21012,N'رادیوگرافی پری اپیکال',10,21),
 (22001,N'معاینه و تشکیل پرونده',10,22),
 (22002,N'آموزش بهداشت دهان و دندان',15,22),
 (22003,N'فلورایدتراپی',10,22),
 (22004,N'فیشورسیلانت هر دندان',15,22),
 (22005,N'جرمگیری و بروساژ',35,22),
 (22006,N'ترمیم آمالگام یک سطحی',35,22),
 (22007,N'ترمیم آمالگام دو سطحی',45,22),
 (22008,N'ترمیم کامپوزیت',50,22),
 (22009,N'کشیدن دندان شیری',15,22),
 (22010,N'کشیدن دندان دائمی',25,22),
 (22011,N'پالپوتومی دندان شیری',35,22),
 (22012,N'رادیوگرافی پری اپیکال',10,22),
 (23001,N'معاینه و تشکیل پرونده',10,23),
 (23002,N'آموزش بهداشت دهان و دندان',15,23),
 (23003,N'فلورایدتراپی',10,23),
 (23004,N'فیشورسیلانت هر دندان',15,23),
 (23005,N'جرمگیری و بروساژ',35,23),
 (23006,N'ترمیم آمالگام یک سطحی',35,23),
 (23007,N'ترمیم آمالگام دو سطحی',45,23),
 (23008,N'ترمیم کامپوزیت',50,23),
 (23009,N'کشیدن دندان شیری',15,23),
 (23010,N'کشیدن دندان دائمی',25,23),
 (23011,N'پالپوتومی دندان شیری',35,23),
 (23012,N'رادیوگرافی پری اپیکال',10,23);

-- dental code map for copying a month: same version and version -> next version
INSERT INTO KJDandanMap_tbl (KJDandan_Code_Src,Version_No_Src,KJDandan_Code_Dest,Version_No_Dest) VALUES
 (16001,16,16001,16),
 (16002,16,16002,16),
 (16003,16,16003,16),
 (16004,16,16004,16),
 (16005,16,16005,16),
 (16006,16,16006,16),
 (16007,16,16007,16),
 (16008,16,16008,16),
 (16009,16,16009,16),
 (16010,16,16010,16),
 (16011,16,16011,16),
 (16012,16,16012,16),
 (16001,16,17001,17),
 (16002,16,17002,17),
 (16003,16,17003,17),
 (16004,16,17004,17),
 (16005,16,17005,17),
 (16006,16,17006,17),
 (16007,16,17007,17),
 (16008,16,17008,17),
 (16009,16,17009,17),
 (16010,16,17010,17),
 (16011,16,17011,17),
 (16012,16,17012,17),
 (17001,17,17001,17),
 (17002,17,17002,17),
 (17003,17,17003,17),
 (17004,17,17004,17),
 (17005,17,17005,17),
 (17006,17,17006,17),
 (17007,17,17007,17),
 (17008,17,17008,17),
 (17009,17,17009,17),
 (17010,17,17010,17),
 (17011,17,17011,17),
 (17012,17,17012,17),
 (17001,17,18001,18),
 (17002,17,18002,18),
 (17003,17,18003,18),
 (17004,17,18004,18),
 (17005,17,18005,18),
 (17006,17,18006,18),
 (17007,17,18007,18),
 (17008,17,18008,18),
 (17009,17,18009,18),
 (17010,17,18010,18),
 (17011,17,18011,18),
 (17012,17,18012,18),
 (18001,18,18001,18),
 (18002,18,18002,18),
 (18003,18,18003,18),
 (18004,18,18004,18),
 (18005,18,18005,18),
 (18006,18,18006,18),
 (18007,18,18007,18),
 (18008,18,18008,18),
 (18009,18,18009,18),
 (18010,18,18010,18),
 (18011,18,18011,18),
 (18012,18,18012,18),
 (18001,18,18101,18.1),
 (18002,18,18102,18.1),
 (18003,18,18103,18.1),
 (18004,18,18104,18.1),
 (18005,18,18105,18.1),
 (18006,18,18106,18.1),
 (18007,18,18107,18.1),
 (18008,18,18108,18.1),
 (18009,18,18109,18.1),
 (18010,18,18110,18.1),
 (18011,18,18111,18.1),
 (18012,18,18112,18.1),
 (18101,18.1,18101,18.1),
 (18102,18.1,18102,18.1),
 (18103,18.1,18103,18.1),
 (18104,18.1,18104,18.1),
 (18105,18.1,18105,18.1),
 (18106,18.1,18106,18.1),
 (18107,18.1,18107,18.1),
 (18108,18.1,18108,18.1),
 (18109,18.1,18109,18.1),
 (18110,18.1,18110,18.1),
 (18111,18.1,18111,18.1),
 (18112,18.1,18112,18.1),
 (18101,18.1,19001,19),
 (18102,18.1,19002,19),
 (18103,18.1,19003,19),
 (18104,18.1,19004,19),
 (18105,18.1,19005,19),
 (18106,18.1,19006,19),
 (18107,18.1,19007,19),
 (18108,18.1,19008,19),
 (18109,18.1,19009,19),
 (18110,18.1,19010,19),
 (18111,18.1,19011,19),
 (18112,18.1,19012,19),
 (19001,19,19001,19),
 (19002,19,19002,19),
 (19003,19,19003,19),
 (19004,19,19004,19),
 (19005,19,19005,19),
 (19006,19,19006,19),
 (19007,19,19007,19),
 (19008,19,19008,19),
 (19009,19,19009,19),
 (19010,19,19010,19),
 (19011,19,19011,19),
 (19012,19,19012,19),
 (19001,19,20001,20),
 (19002,19,20002,20),
 (19003,19,20003,20),
 (19004,19,20004,20),
 (19005,19,20005,20),
 (19006,19,20006,20),
 (19007,19,20007,20),
 (19008,19,20008,20),
 (19009,19,20009,20),
 (19010,19,20010,20),
 (19011,19,20011,20),
 (19012,19,20012,20),
 (20001,20,20001,20),
 (20002,20,20002,20),
 (20003,20,20003,20),
 (20004,20,20004,20),
 (20005,20,20005,20),
 (20006,20,20006,20),
 (20007,20,20007,20),
 (20008,20,20008,20),
 (20009,20,20009,20),
 (20010,20,20010,20),
 (20011,20,20011,20),
 (20012,20,20012,20),
 (20001,20,21001,21),
 (20002,20,21002,21),
 (20003,20,21003,21),
 (20004,20,21004,21),
 (20005,20,21005,21),
 (20006,20,21006,21),
 (20007,20,21007,21),
 (20008,20,21008,21),
 (20009,20,21009,21),
 (20010,20,21010,21),
 (20011,20,21011,21),
 (20012,20,21012,21),
 (21001,21,21001,21),
 (21002,21,21002,21),
 (21003,21,21003,21),
 (21004,21,21004,21),
 (21005,21,21005,21),
 (21006,21,21006,21),
 (21007,21,21007,21),
 (21008,21,21008,21),
 (21009,21,21009,21),
 (21010,21,21010,21),
 (21011,21,21011,21),
 (21012,21,21012,21),
 (21001,21,22001,22),
 (21002,21,22002,22),
 (21003,21,22003,22),
 (21004,21,22004,22),
 (21005,21,22005,22),
 (21006,21,22006,22),
 (21007,21,22007,22),
 (21008,21,22008,22),
 (21009,21,22009,22),
 (21010,21,22010,22),
 (21011,21,22011,22),
 (21012,21,22012,22),
 (22001,22,22001,22),
 (22002,22,22002,22),
 (22003,22,22003,22),
 (22004,22,22004,22),
 (22005,22,22005,22),
 (22006,22,22006,22),
 (22007,22,22007,22),
 (22008,22,22008,22),
 (22009,22,22009,22),
 (22010,22,22010,22),
 (22011,22,22011,22),
 (22012,22,22012,22),
 (22001,22,23001,23),
 (22002,22,23002,23),
 (22003,22,23003,23),
 (22004,22,23004,23),
 (22005,22,23005,23),
 (22006,22,23006,23),
 (22007,22,23007,23),
 (22008,22,23008,23),
 (22009,22,23009,23),
 (22010,22,23010,23),
 (22011,22,23011,23),
 (22012,22,23012,23),
 (23001,23,23001,23),
 (23002,23,23002,23),
 (23003,23,23003,23),
 (23004,23,23004,23),
 (23005,23,23005,23),
 (23006,23,23006,23),
 (23007,23,23007,23),
 (23008,23,23008,23),
 (23009,23,23009,23),
 (23010,23,23010,23),
 (23011,23,23011,23),
 (23012,23,23012,23);

-- sample data: staff (web login = national id, password = p + last 5 digits)
INSERT INTO Person_tbl (Person_Code,Person_No,Person_Name,Person_Family,PersonType_Code,EstekhdamiType_Code,Person_HoghoghFix,Person_isJonbaz,Person_JonbazPrice,Person_isJaneshin,Person_ID,Person_Password) VALUES
 ('F1000000-0000-0000-0000-000000000001',N'0012345671',N'علی',N'رضایی',1,4,18000000,0,0,0,N'0012345671',N'p45671'),
 ('F1000000-0000-0000-0000-000000000002',N'0012345682',N'مریم',N'احمدی',10,3,25000000,0,0,0,N'0012345682',N'p45682'),
 ('F1000000-0000-0000-0000-000000000003',N'0012345693',N'زهرا',N'کریمی',2,2,22000000,1,1500000,0,N'0012345693',N'p45693'),
 ('F1000000-0000-0000-0000-000000000004',N'0012345704',N'حسین',N'محمدی',3,1,26000000,0,0,0,N'0012345704',N'p45704'),
 ('F1000000-0000-0000-0000-000000000005',N'0012345715',N'فاطمه',N'حسینی',11,3,20000000,0,0,1,N'0012345715',N'p45715'),
 ('F1000000-0000-0000-0000-000000000006',N'0012345726',N'رضا',N'موسوی',7,2,21000000,0,0,0,N'0012345726',N'p45726'),
 ('F1000000-0000-0000-0000-000000000007',N'0012345737',N'سارا',N'جعفری',8,3,19000000,0,0,0,N'0012345737',N'p45737'),
 ('F1000000-0000-0000-0000-000000000008',N'0012345748',N'امیر',N'صادقی',4,4,20000000,0,0,0,N'0012345748',N'p45748'),
 ('F1000000-0000-0000-0000-000000000009',N'0012345759',N'نرگس',N'اکبری',5,3,17000000,0,0,0,N'0012345759',N'p45759'),
 ('F1000000-0000-0000-0000-00000000000A',N'0012345760',N'مهدی',N'کاظمی',6,1,24000000,0,0,0,N'0012345760',N'p45760'),
 ('F1000000-0000-0000-0000-00000000000B',N'0022345671',N'محمد',N'نوری',1,4,18000000,1,2000000,0,N'0022345671',N'p45671'),
 ('F1000000-0000-0000-0000-00000000000C',N'0022345682',N'لیلا',N'قاسمی',2,3,20000000,0,0,0,N'0022345682',N'p45682'),
 ('F1000000-0000-0000-0000-00000000000D',N'0022345693',N'الهام',N'مرادی',9,3,15000000,0,0,0,N'0022345693',N'p45693');

-- sample data: monthly records of year 1397, months 1 and 2, version 19 (month 1 calculated, month 2 not)
INSERT INTO PersonGH_tbl (PersonGH_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonType_Code,EstekhdamiType_Code,Version_No,PersonGH_AmalkardDay,PersonGH_isJonbaz,PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz,PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf,PersonGH_AdamHozorBitoteh,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari,PersonGH_TedadBazdidAzMostaghim,PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari,PersonGH_DarsadAfzayeshKhadamatParstari,PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari,PersonGH_DarsadPayesh,PersonGH_ZaribHozor,PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_isMoean,PersonGH_BestPriceBefore,PersonGH_TedadRoozHozor,PersonGH_TedadRoozTatil,PersonGH_isAdamHamkari,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,PersonGH_SayerKJPrice,PersonGH_Info,PersonGH_MarkazPosheshMazadCount) VALUES
 ('6A000000-0000-0000-0000-000000000001',1397,1,'F1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000001',1,4,19,20,0,0,12000000,1,5280,36,36,36,48,5.33,0,0,2,4,1,2,0,0,10,0,0,0,0,0,2,0,90,1,1,0,0,0,0,0,14,6,0,1,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000002',1397,1,'F1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000002',1,4,19,10,0,0,6000000,1,6205,36,36,36,48,2.67,0,0,2,2,1,1,0,0,0,0,0,0,0,1,1,1,90,1,1,0,0,0,0,0,7,3,0,1,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000003',1397,2,'F1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000001',1,4,19,20,0,0,12000000,1,5280,36,36,36,48,5.33,0,0,2,4,1,2,0,0,10,0,0,0,0,0,2,0,90,1,1,0,0,0,0,0,17,3,0,1,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000004',1397,2,'F1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000002',1,4,19,10,0,0,6000000,1,6205,36,36,36,48,2.67,0,0,2,2,1,1,0,0,0,0,0,0,0,1,1,1,90,1,1,0,0,0,0,0,8,2,0,1,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000005',1397,1,'F1000000-0000-0000-0000-000000000002','D1000000-0000-0000-0000-000000000003',10,3,19,30,0,0,25000000,1,4280,60,60,60,72,8,0,0,2,2,1,1,0,0,0,0,0,0,1,0,1,0,90,1,1,0,0,0,1,0,21,9,0,1,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000006',1397,2,'F1000000-0000-0000-0000-000000000002','D1000000-0000-0000-0000-000000000003',10,3,19,30,0,0,25000000,1,4280,60,60,60,72,8,0,0,2,2,1,1,0,0,0,0,0,0,1,0,1,0,90,1,1,0,0,0,1,0,25,5,0,1,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000007',1397,1,'F1000000-0000-0000-0000-000000000003','D1000000-0000-0000-0000-000000000001',2,2,19,30,1,0,22000000,1,5280,48,48,48,60,4,0,0,2,4,1,2,0,2,0,0,0,0,0,0,2,0,90,1,1,1500000,0,0,0,0,19,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000008',1397,2,'F1000000-0000-0000-0000-000000000003','D1000000-0000-0000-0000-000000000001',2,2,19,30,1,0,22000000,1,5280,48,48,48,60,4,0,0,2,4,1,2,0,0,0,0,0,0,0,0,2,0,90,1,1,1500000,0,0,0,0,25,5,0,0,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000009',1397,1,'F1000000-0000-0000-0000-000000000004','D1000000-0000-0000-0000-000000000002',3,1,19,30,0,0,26000000,1,6205,120,120,120,132,4,0,0,2,2,1,1,0,0,0,0,0,0,0,1,1,0,90,1,1,0,0,0,0,0,21,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-00000000000A',1397,2,'F1000000-0000-0000-0000-000000000004','D1000000-0000-0000-0000-000000000002',3,1,19,30,0,0,26000000,1,6205,120,120,120,132,4,0,0,2,2,1,1,1,0,0,0,0,0,0,1,1,0,90,1,1,0,0,0,0,0,24,5,0,0,0,0,NULL,0),
 ('6A000000-0000-0000-0000-00000000000B',1397,1,'F1000000-0000-0000-0000-000000000005','D1000000-0000-0000-0000-000000000003',11,3,19,30,0,0,20000000,1,4280,30,30,30,42,4,0,0,2,2,1,1,0,0,0,0,0,0,1,0,1,0,90,1,1,0,1,0,0,0,21,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-00000000000C',1397,2,'F1000000-0000-0000-0000-000000000005','D1000000-0000-0000-0000-000000000003',11,3,19,30,0,0,20000000,1,4280,30,30,30,42,4,0,0,2,2,1,1,0,0,0,0,0,0,1,0,1,0,90,1,1,0,1,0,0,0,25,5,0,0,0,0,NULL,0),
 ('6A000000-0000-0000-0000-00000000000D',1397,1,'F1000000-0000-0000-0000-000000000006','D1000000-0000-0000-0000-000000000001',7,2,19,30,0,0,21000000,1,0,24,24,24,36,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,2,0,90,1,1,0,0,0,0,0,21,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-00000000000E',1397,2,'F1000000-0000-0000-0000-000000000006','D1000000-0000-0000-0000-000000000001',7,2,19,30,0,0,21000000,1,0,24,24,24,36,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,2,0,90,1,1,0,0,0,0,0,25,5,0,0,0,0,NULL,0),
 ('6A000000-0000-0000-0000-00000000000F',1397,1,'F1000000-0000-0000-0000-000000000007','D1000000-0000-0000-0000-000000000002',8,3,19,30,0,0,19000000,1,0,40,40,40,52,0,0,0,0,0,0,0,0,0,0,0,0,0,0,1,1,0,90,1,1,0,0,0,0,0,21,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000010',1397,2,'F1000000-0000-0000-0000-000000000007','D1000000-0000-0000-0000-000000000002',8,3,19,30,0,0,19000000,1,0,40,40,40,52,0,0,0,0,0,0,0,0,0,0,0,0,0,0,1,1,0,90,1,1,0,0,0,0,0,25,5,0,0,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000011',1397,1,'F1000000-0000-0000-0000-00000000000A','D1000000-0000-0000-0000-000000000002',6,1,19,30,0,0,24000000,1,0,150,150,150,162,0,0,0,0,0,0,0,0,0,0,0,0,0,0,1,1,0,90,1,1,0,0,0,0,0,21,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000012',1397,2,'F1000000-0000-0000-0000-00000000000A','D1000000-0000-0000-0000-000000000002',6,1,19,30,0,0,24000000,1,0,150,150,150,162,0,0,0,0,0,0,0,0,0,0,0,0,0,0,1,1,0,90,1,1,0,0,0,0,0,25,5,0,0,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000013',1397,1,'F1000000-0000-0000-0000-00000000000B','D1000000-0000-0000-0000-000000000004',1,4,19,30,1,0,18000000,1,4210,36,36,36,48,8,0,0,2,2,0,1,0,0,0,0,0,0,1,0,1,0,90,1,1,2000000,0,1,0,0,21,9,0,1,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000014',1397,2,'F1000000-0000-0000-0000-00000000000B','D1000000-0000-0000-0000-000000000004',1,4,19,30,1,0,18000000,1,4210,36,36,36,48,8,0,0,2,2,0,1,0,0,0,0,0,0,1,0,1,0,90,1,1,2000000,0,1,0,0,25,5,0,1,0,0,NULL,0),
 ('6A000000-0000-0000-0000-000000000015',1397,1,'F1000000-0000-0000-0000-00000000000C','D1000000-0000-0000-0000-000000000004',2,3,19,30,0,0,20000000,1,4210,48,48,48,60,4,0,0,2,2,0,1,0,0,0,0,0,0,1,0,1,0,90,1,1,0,0,1,0,0,21,9,0,0,0,0,N'نمونه',0),
 ('6A000000-0000-0000-0000-000000000016',1397,2,'F1000000-0000-0000-0000-00000000000C','D1000000-0000-0000-0000-000000000004',2,3,19,30,0,0,20000000,1,4210,48,48,48,60,4,0,0,2,2,0,1,0,0,0,0,0,0,1,0,1,0,90,1,1,0,0,1,0,0,25,5,0,0,0,0,NULL,0);

INSERT INTO PersonGHPoshesh_tbl (PersonGH_Code,Rosta_Code) VALUES
 ('6A000000-0000-0000-0000-000000000001','E1000000-0000-0000-0000-000000000001'),
 ('6A000000-0000-0000-0000-000000000001','E1000000-0000-0000-0000-000000000003'),
 ('6A000000-0000-0000-0000-000000000001','E1000000-0000-0000-0000-000000000004'),
 ('6A000000-0000-0000-0000-000000000001','E1000000-0000-0000-0000-000000000006'),
 ('6A000000-0000-0000-0000-000000000001','E1000000-0000-0000-0000-000000000007'),
 ('6A000000-0000-0000-0000-000000000001','E1000000-0000-0000-0000-000000000008'),
 ('6A000000-0000-0000-0000-000000000002','E1000000-0000-0000-0000-00000000000A'),
 ('6A000000-0000-0000-0000-000000000002','E1000000-0000-0000-0000-00000000000B'),
 ('6A000000-0000-0000-0000-000000000002','E1000000-0000-0000-0000-00000000000C'),
 ('6A000000-0000-0000-0000-000000000002','E1000000-0000-0000-0000-00000000000D'),
 ('6A000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000001'),
 ('6A000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000003'),
 ('6A000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000004'),
 ('6A000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000006'),
 ('6A000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000007'),
 ('6A000000-0000-0000-0000-000000000003','E1000000-0000-0000-0000-000000000008'),
 ('6A000000-0000-0000-0000-000000000004','E1000000-0000-0000-0000-00000000000A'),
 ('6A000000-0000-0000-0000-000000000004','E1000000-0000-0000-0000-00000000000B'),
 ('6A000000-0000-0000-0000-000000000004','E1000000-0000-0000-0000-00000000000C'),
 ('6A000000-0000-0000-0000-000000000004','E1000000-0000-0000-0000-00000000000D'),
 ('6A000000-0000-0000-0000-000000000005','E1000000-0000-0000-0000-00000000000E'),
 ('6A000000-0000-0000-0000-000000000005','E1000000-0000-0000-0000-00000000000F'),
 ('6A000000-0000-0000-0000-000000000005','E1000000-0000-0000-0000-000000000010'),
 ('6A000000-0000-0000-0000-000000000005','E1000000-0000-0000-0000-000000000011'),
 ('6A000000-0000-0000-0000-000000000006','E1000000-0000-0000-0000-00000000000E'),
 ('6A000000-0000-0000-0000-000000000006','E1000000-0000-0000-0000-00000000000F'),
 ('6A000000-0000-0000-0000-000000000006','E1000000-0000-0000-0000-000000000010'),
 ('6A000000-0000-0000-0000-000000000006','E1000000-0000-0000-0000-000000000011'),
 ('6A000000-0000-0000-0000-000000000007','E1000000-0000-0000-0000-000000000001'),
 ('6A000000-0000-0000-0000-000000000007','E1000000-0000-0000-0000-000000000003'),
 ('6A000000-0000-0000-0000-000000000007','E1000000-0000-0000-0000-000000000004'),
 ('6A000000-0000-0000-0000-000000000007','E1000000-0000-0000-0000-000000000006'),
 ('6A000000-0000-0000-0000-000000000007','E1000000-0000-0000-0000-000000000007'),
 ('6A000000-0000-0000-0000-000000000007','E1000000-0000-0000-0000-000000000008'),
 ('6A000000-0000-0000-0000-000000000008','E1000000-0000-0000-0000-000000000001'),
 ('6A000000-0000-0000-0000-000000000008','E1000000-0000-0000-0000-000000000003'),
 ('6A000000-0000-0000-0000-000000000008','E1000000-0000-0000-0000-000000000004'),
 ('6A000000-0000-0000-0000-000000000008','E1000000-0000-0000-0000-000000000006'),
 ('6A000000-0000-0000-0000-000000000008','E1000000-0000-0000-0000-000000000007'),
 ('6A000000-0000-0000-0000-000000000008','E1000000-0000-0000-0000-000000000008'),
 ('6A000000-0000-0000-0000-000000000009','E1000000-0000-0000-0000-00000000000A'),
 ('6A000000-0000-0000-0000-000000000009','E1000000-0000-0000-0000-00000000000B'),
 ('6A000000-0000-0000-0000-000000000009','E1000000-0000-0000-0000-00000000000C'),
 ('6A000000-0000-0000-0000-000000000009','E1000000-0000-0000-0000-00000000000D'),
 ('6A000000-0000-0000-0000-00000000000A','E1000000-0000-0000-0000-00000000000A'),
 ('6A000000-0000-0000-0000-00000000000A','E1000000-0000-0000-0000-00000000000B'),
 ('6A000000-0000-0000-0000-00000000000A','E1000000-0000-0000-0000-00000000000C'),
 ('6A000000-0000-0000-0000-00000000000A','E1000000-0000-0000-0000-00000000000D'),
 ('6A000000-0000-0000-0000-00000000000B','E1000000-0000-0000-0000-00000000000E'),
 ('6A000000-0000-0000-0000-00000000000B','E1000000-0000-0000-0000-00000000000F'),
 ('6A000000-0000-0000-0000-00000000000B','E1000000-0000-0000-0000-000000000010'),
 ('6A000000-0000-0000-0000-00000000000B','E1000000-0000-0000-0000-000000000011'),
 ('6A000000-0000-0000-0000-00000000000C','E1000000-0000-0000-0000-00000000000E'),
 ('6A000000-0000-0000-0000-00000000000C','E1000000-0000-0000-0000-00000000000F'),
 ('6A000000-0000-0000-0000-00000000000C','E1000000-0000-0000-0000-000000000010'),
 ('6A000000-0000-0000-0000-00000000000C','E1000000-0000-0000-0000-000000000011'),
 ('6A000000-0000-0000-0000-000000000013','E1000000-0000-0000-0000-000000000012'),
 ('6A000000-0000-0000-0000-000000000013','E1000000-0000-0000-0000-000000000013'),
 ('6A000000-0000-0000-0000-000000000013','E1000000-0000-0000-0000-000000000014'),
 ('6A000000-0000-0000-0000-000000000014','E1000000-0000-0000-0000-000000000012'),
 ('6A000000-0000-0000-0000-000000000014','E1000000-0000-0000-0000-000000000013'),
 ('6A000000-0000-0000-0000-000000000014','E1000000-0000-0000-0000-000000000014'),
 ('6A000000-0000-0000-0000-000000000015','E1000000-0000-0000-0000-000000000012'),
 ('6A000000-0000-0000-0000-000000000015','E1000000-0000-0000-0000-000000000013'),
 ('6A000000-0000-0000-0000-000000000015','E1000000-0000-0000-0000-000000000014'),
 ('6A000000-0000-0000-0000-000000000016','E1000000-0000-0000-0000-000000000012'),
 ('6A000000-0000-0000-0000-000000000016','E1000000-0000-0000-0000-000000000013'),
 ('6A000000-0000-0000-0000-000000000016','E1000000-0000-0000-0000-000000000014');

INSERT INTO PersonGHBitoteh_tbl (PersonGH_Code,Markaz_Code,PersonGHBitoteh_Count) VALUES
 ('6A000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000001',5),
 ('6A000000-0000-0000-0000-000000000002','D1000000-0000-0000-0000-000000000002',2),
 ('6A000000-0000-0000-0000-000000000003','D1000000-0000-0000-0000-000000000001',5),
 ('6A000000-0000-0000-0000-000000000004','D1000000-0000-0000-0000-000000000002',2),
 ('6A000000-0000-0000-0000-000000000005','D1000000-0000-0000-0000-000000000003',8),
 ('6A000000-0000-0000-0000-000000000006','D1000000-0000-0000-0000-000000000003',8),
 ('6A000000-0000-0000-0000-000000000007','D1000000-0000-0000-0000-000000000001',4),
 ('6A000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',4),
 ('6A000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000002',4),
 ('6A000000-0000-0000-0000-00000000000A','D1000000-0000-0000-0000-000000000002',4),
 ('6A000000-0000-0000-0000-00000000000B','D1000000-0000-0000-0000-000000000003',4),
 ('6A000000-0000-0000-0000-00000000000C','D1000000-0000-0000-0000-000000000003',4),
 ('6A000000-0000-0000-0000-000000000013','D1000000-0000-0000-0000-000000000004',8),
 ('6A000000-0000-0000-0000-000000000014','D1000000-0000-0000-0000-000000000004',8),
 ('6A000000-0000-0000-0000-000000000015','D1000000-0000-0000-0000-000000000004',4),
 ('6A000000-0000-0000-0000-000000000016','D1000000-0000-0000-0000-000000000004',4);

INSERT INTO PersonGHKJ_tbl (PersonGH_Code,KJ_Code,PersonGHKJ_Count,PersonGHKJ_KNahaiiPrice) VALUES
 ('6A000000-0000-0000-0000-000000000001',1,40,1400000),
 ('6A000000-0000-0000-0000-000000000001',2,3,270000),
 ('6A000000-0000-0000-0000-000000000002',1,40,1400000),
 ('6A000000-0000-0000-0000-000000000002',2,3,270000),
 ('6A000000-0000-0000-0000-000000000003',1,40,NULL),
 ('6A000000-0000-0000-0000-000000000003',2,3,NULL),
 ('6A000000-0000-0000-0000-000000000004',1,40,NULL),
 ('6A000000-0000-0000-0000-000000000004',2,3,NULL),
 ('6A000000-0000-0000-0000-000000000005',4,3,240000),
 ('6A000000-0000-0000-0000-000000000005',5,3,360000),
 ('6A000000-0000-0000-0000-000000000006',4,3,NULL),
 ('6A000000-0000-0000-0000-000000000006',5,3,NULL),
 ('6A000000-0000-0000-0000-000000000007',6,40,1600000),
 ('6A000000-0000-0000-0000-000000000007',7,3,1500000),
 ('6A000000-0000-0000-0000-000000000008',6,40,NULL),
 ('6A000000-0000-0000-0000-000000000008',7,3,NULL),
 ('6A000000-0000-0000-0000-000000000009',8,40,600000),
 ('6A000000-0000-0000-0000-000000000009',9,40,1000000),
 ('6A000000-0000-0000-0000-00000000000A',8,40,NULL),
 ('6A000000-0000-0000-0000-00000000000A',9,40,NULL),
 ('6A000000-0000-0000-0000-00000000000B',10,40,1200000),
 ('6A000000-0000-0000-0000-00000000000B',11,40,800000),
 ('6A000000-0000-0000-0000-00000000000C',10,40,NULL),
 ('6A000000-0000-0000-0000-00000000000C',11,40,NULL),
 ('6A000000-0000-0000-0000-00000000000D',12,40,1200000),
 ('6A000000-0000-0000-0000-00000000000D',13,40,800000),
 ('6A000000-0000-0000-0000-00000000000E',12,40,NULL),
 ('6A000000-0000-0000-0000-00000000000E',13,40,NULL),
 ('6A000000-0000-0000-0000-00000000000F',14,3,210000),
 ('6A000000-0000-0000-0000-000000000010',14,3,NULL),
 ('6A000000-0000-0000-0000-000000000011',15,40,400000),
 ('6A000000-0000-0000-0000-000000000012',15,40,NULL),
 ('6A000000-0000-0000-0000-000000000013',1,40,1400000),
 ('6A000000-0000-0000-0000-000000000013',2,3,270000),
 ('6A000000-0000-0000-0000-000000000014',1,40,NULL),
 ('6A000000-0000-0000-0000-000000000014',2,3,NULL),
 ('6A000000-0000-0000-0000-000000000015',6,40,1600000),
 ('6A000000-0000-0000-0000-000000000015',7,3,1500000),
 ('6A000000-0000-0000-0000-000000000016',6,40,NULL),
 ('6A000000-0000-0000-0000-000000000016',7,3,NULL);

INSERT INTO PersonGHDental_tbl (PersonGHDental_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonType_Code,EstekhdamiType_Code,Version_No,PersonGHDental_AmalkardDay,PersonGHDental_DarsadPayesh,PersonGHDental_ZaribHozor,PersonGHDental_ZaribAmalkard,PersonGHDental_isJonbaz,PersonGHDental_JonbazPrice,PersonGHDental_HoghoghFix,PersonGHDental_HoghoghFixIsPayed,PersonGHDental_isKamtarTosehYafteh,PersonGHDental_isJaigozin,PersonGHDental_isAzadArea,PersonGHDental_isJaneshin,PersonGHDental_Info,PersonGHDental_KolHoghogh,PersonGHDental_AvgConstPrice,PersonGHDental_BestPriceBefore,PersonGHDental_BestPriceBefore_AfterCalc,PersonGHDental_isTwoShift,PersonGHDental_DarsadAfzayeshVijeh,PersonGHDental_KNahaiiPrice,PersonGHDental_MorakhasiDay) VALUES
 ('DE000000-0000-0000-0000-000000000001',1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',4,4,19,30,90,1,1,0,0,20000000,0,0,0,0,0,N'',87420000,74400,0,0,0,0,87420000,0),
 ('DE000000-0000-0000-0000-000000000002',1397,2,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',4,4,19,30,90,1,1,0,0,20000000,0,0,0,0,0,N'',0,0,0,0,0,0,0,0),
 ('DE000000-0000-0000-0000-000000000003',1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',5,3,19,30,90,1,1,0,0,17000000,0,1,0,0,0,N'',75852000,51600,0,0,0,0,75852000,0),
 ('DE000000-0000-0000-0000-000000000004',1397,2,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',5,3,19,30,90,1,1,0,0,17000000,0,1,0,0,0,N'',0,0,0,0,0,0,0,0),
 ('DE000000-0000-0000-0000-000000000005',1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',9,3,19,30,90,1,1,0,0,15000000,0,1,0,1,0,N'',0,0,0,0,0,0,0,0),
 ('DE000000-0000-0000-0000-000000000006',1397,2,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',9,3,19,30,90,1,1,0,0,15000000,0,1,0,1,0,N'',0,0,0,0,0,0,0,0);

INSERT INTO PersonGHDentalLst_tbl (PersonGHDental_Code,KJDandan_Code,PersonGHDentalLst_Count) VALUES
 ('DE000000-0000-0000-0000-000000000001',19001,20),
 ('DE000000-0000-0000-0000-000000000001',19002,15),
 ('DE000000-0000-0000-0000-000000000001',19005,8),
 ('DE000000-0000-0000-0000-000000000001',19006,12),
 ('DE000000-0000-0000-0000-000000000001',19010,6),
 ('DE000000-0000-0000-0000-000000000002',19001,20),
 ('DE000000-0000-0000-0000-000000000002',19002,15),
 ('DE000000-0000-0000-0000-000000000002',19005,8),
 ('DE000000-0000-0000-0000-000000000002',19006,12),
 ('DE000000-0000-0000-0000-000000000002',19010,6),
 ('DE000000-0000-0000-0000-000000000003',19001,25),
 ('DE000000-0000-0000-0000-000000000003',19002,30),
 ('DE000000-0000-0000-0000-000000000003',19003,20),
 ('DE000000-0000-0000-0000-000000000003',19004,18),
 ('DE000000-0000-0000-0000-000000000003',19005,10),
 ('DE000000-0000-0000-0000-000000000004',19001,25),
 ('DE000000-0000-0000-0000-000000000004',19002,30),
 ('DE000000-0000-0000-0000-000000000004',19003,20),
 ('DE000000-0000-0000-0000-000000000004',19004,18),
 ('DE000000-0000-0000-0000-000000000004',19005,10),
 ('DE000000-0000-0000-0000-000000000005',19001,25),
 ('DE000000-0000-0000-0000-000000000005',19002,30),
 ('DE000000-0000-0000-0000-000000000005',19003,20),
 ('DE000000-0000-0000-0000-000000000005',19004,18),
 ('DE000000-0000-0000-0000-000000000005',19005,10),
 ('DE000000-0000-0000-0000-000000000006',19001,25),
 ('DE000000-0000-0000-0000-000000000006',19002,30),
 ('DE000000-0000-0000-0000-000000000006',19003,20),
 ('DE000000-0000-0000-0000-000000000006',19004,18),
 ('DE000000-0000-0000-0000-000000000006',19005,10);

-- results of the month-1 calculation, as General.CalcHoghogh writes them (CalcHesabPerson_Frm, version 19), so that the reports have rows
INSERT INTO PersonGHVer_tbl (PersonGH_Code,PersonGHVer_SahmMahromeiat,PersonGHVer_SahmMandegari,PersonGHVer_SahmJameiat,PersonGHVer_SahmParakandegi,PersonGHVer_SahmBaitoteh,PersonGHVer_HagheMasoliat,PersonGHVer_HaghAfzayeshVijeh,PersonGHVer_HaghAfzayeshDaroYari,PersonGHVer_HaghAfzayeshKhadamatParstari,PersonGHVer_KolHoghogh,PersonGHVer_BestPriceBefore,PersonGHVer_SahmKJ) VALUES
 ('6A000000-0000-0000-0000-000000000001',9920000,2480000,6547200,4409467,2788000,2614467,0,0,0,30429134,0,1670000),
 ('6A000000-0000-0000-0000-000000000002',5200000,1300000,4033250,6036333,2080000,0,0,0,0,20319583,0,1670000),
 ('6A000000-0000-0000-0000-000000000005',17760000,4440000,9501600,5105400,3552000,0,0,0,0,40959000,0,600000),
 ('6A000000-0000-0000-0000-000000000007',5609524,1346286,2961829,1907720,1238400,0,0,0,0,16163759,0,3100000),
 ('6A000000-0000-0000-0000-000000000009',6500000,1560000,4033250,2677667,1300000,0,0,0,0,17670917,0,1600000),
 ('6A000000-0000-0000-0000-00000000000B',7400000,1776000,3167200,2612093,1479200,0,0,0,0,18434493,0,2000000),
 ('6A000000-0000-0000-0000-00000000000D',6200000,1488000,0,0,0,0,0,0,0,9688000,0,2000000),
 ('6A000000-0000-0000-0000-00000000000F',6500000,1560000,0,0,0,0,0,0,0,8270000,0,210000),
 ('6A000000-0000-0000-0000-000000000011',3900000,1040000,0,0,0,0,0,0,0,5340000,0,400000),
 ('6A000000-0000-0000-0000-000000000013',18360000,4590000,9661950,5223600,7344000,0,0,0,0,46849550,0,1670000),
 ('6A000000-0000-0000-0000-000000000015',7650000,1836000,3220650,2572880,1531200,0,0,0,0,19910730,0,3100000);

INSERT INTO PersonGHVersion_tbl (Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No,PersonGHVersion_KolHoghoghCalced) VALUES
 (1397,1,'F1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000001',19,29516260),
 (1397,1,'F1000000-0000-0000-0000-000000000001','D1000000-0000-0000-0000-000000000002',19,19709996),
 (1397,1,'F1000000-0000-0000-0000-000000000002','D1000000-0000-0000-0000-000000000003',19,39730230),
 (1397,1,'F1000000-0000-0000-0000-000000000003','D1000000-0000-0000-0000-000000000001',19,15678846),
 (1397,1,'F1000000-0000-0000-0000-000000000004','D1000000-0000-0000-0000-000000000002',19,17140789),
 (1397,1,'F1000000-0000-0000-0000-000000000005','D1000000-0000-0000-0000-000000000003',19,17881458),
 (1397,1,'F1000000-0000-0000-0000-000000000006','D1000000-0000-0000-0000-000000000001',19,9397360),
 (1397,1,'F1000000-0000-0000-0000-000000000007','D1000000-0000-0000-0000-000000000002',19,8021900),
 (1397,1,'F1000000-0000-0000-0000-00000000000A','D1000000-0000-0000-0000-000000000002',19,5179800),
 (1397,1,'F1000000-0000-0000-0000-00000000000B','D1000000-0000-0000-0000-000000000004',19,45444064),
 (1397,1,'F1000000-0000-0000-0000-00000000000C','D1000000-0000-0000-0000-000000000004',19,19313408);

INSERT INTO PersonGHDentalVersion_tbl (Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No,PersonGHDentalVersion_KolHoghoghCalced) VALUES
 (1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',19,84797400),
 (1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',19,73576440),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',19,0);

INSERT INTO PersonGHDentalVersionLst_tbl (Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No,KJDandan_Code,PersonGHDentalVersionLst_Count,PersonGHDentalVersionLst_Price) VALUES
 (1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',19,19001,20,14880000),
 (1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',19,19002,15,16740000),
 (1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',19,19005,8,17856000),
 (1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',19,19006,12,26784000),
 (1397,1,'F1000000-0000-0000-0000-000000000008','D1000000-0000-0000-0000-000000000001',19,19010,6,11160000),
 (1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',19,19001,25,12900000),
 (1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',19,19002,30,23220000),
 (1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',19,19003,20,10320000),
 (1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',19,19004,18,13932000),
 (1397,1,'F1000000-0000-0000-0000-000000000009','D1000000-0000-0000-0000-000000000003',19,19005,10,15480000),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',19,19001,25,0),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',19,19002,30,0),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',19,19003,20,0),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',19,19004,18,0),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','D1000000-0000-0000-0000-000000000004',19,19005,10,0);

INSERT INTO PersonHo_tbl (Year_Year,Month_Month,Person_Code,City_Code,Version_No,PersonHo_KolHoghoghCalced,PersonHo_KolHoghoghCalced70Darsad,PersonHo_AlalHesabHoghogh,PersonHo_PayedHoghoghFix,PersonHo_HoghoghBadPayesh,PersonHo_MaliatAlalHesab,PersonHo_PayedMaliatFix,PersonHo_MaliatBadPayesh,PersonHo_MaliatFixAndKol30Darsad,PersonHo_MaliatFixAndAlalHesab,PersonHo_PayedHoghoghFixIn70Darsad) VALUES
 (1397,1,'F1000000-0000-0000-0000-000000000001','C1000000-0000-0000-0000-000000000001',19,49226256,35524102,35524102,18000000,13702154,1252410,0,2622626,4422626,3052410,1),
 (1397,1,'F1000000-0000-0000-0000-000000000002','C1000000-0000-0000-0000-000000000001',19,39730230,28671300,28671300,25000000,11058930,567130,200000,1673023,4173023,3067130,1),
 (1397,1,'F1000000-0000-0000-0000-000000000003','C1000000-0000-0000-0000-000000000001',19,15678846,11314631,11314631,22000000,4364215,0,0,0,1467885,1031463,1),
 (1397,1,'F1000000-0000-0000-0000-000000000004','C1000000-0000-0000-0000-000000000001',19,17140789,12369642,12369642,26000000,4771147,0,300000,0,2014079,1536964,1),
 (1397,1,'F1000000-0000-0000-0000-000000000005','C1000000-0000-0000-0000-000000000001',19,17881458,12904145,12904145,20000000,4977313,0,0,0,1488146,990414,1),
 (1397,1,'F1000000-0000-0000-0000-000000000006','C1000000-0000-0000-0000-000000000001',19,9397360,6781600,6781600,21000000,2615760,0,0,0,739736,478160,1),
 (1397,1,'F1000000-0000-0000-0000-000000000007','C1000000-0000-0000-0000-000000000001',19,8021900,5789000,5789000,19000000,2232900,0,0,0,402190,178900,1),
 (1397,1,'F1000000-0000-0000-0000-000000000008','C1000000-0000-0000-0000-000000000001',19,84797400,61194000,61194000,0,23603400,3819400,0,6179740,6179740,3819400,0),
 (1397,1,'F1000000-0000-0000-0000-000000000009','C1000000-0000-0000-0000-000000000001',19,73576440,53096400,53096400,0,20480040,3009640,0,5057644,5057644,3009640,0),
 (1397,1,'F1000000-0000-0000-0000-00000000000A','C1000000-0000-0000-0000-000000000001',19,5179800,3738000,3738000,24000000,1441800,0,100000,0,617980,473800,1),
 (1397,1,'F1000000-0000-0000-0000-00000000000B','C1000000-0000-0000-0000-000000000002',19,45444064,32794685,32794685,18000000,12649379,979468,0,2244406,4044406,2779468,1),
 (1397,1,'F1000000-0000-0000-0000-00000000000C','C1000000-0000-0000-0000-000000000002',19,19313408,13937511,13937511,20000000,5375897,0,0,0,1631341,1093751,1),
 (1397,1,'F1000000-0000-0000-0000-00000000000D','C1000000-0000-0000-0000-000000000002',19,0,0,0,0,0,0,0,0,0,0,0);
