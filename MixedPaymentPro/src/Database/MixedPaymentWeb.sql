-- MixedPaymentWeb: web-portal database of MixedPaymentPro (DataConnection.ConnectionWeb); filled by the program's
-- "send to web" reports, so it starts empty.

-- Person_tbl: staff published to the web portal (GUIDs arrive as text)
CREATE TABLE Person_tbl (
    Person_Code     uniqueidentifier NOT NULL,
    Person_ID       nvarchar(50) NOT NULL,
    Person_Password nvarchar(50) NOT NULL,
    Person_Name     nvarchar(max) NULL,
    Person_Family   nvarchar(200) NULL,
    CONSTRAINT PK_Person_tbl PRIMARY KEY (Person_Code)
);

-- Doc_tbl: PDF documents per person (DocType 1 fish 70%, 2 fish 30% by quarter, 3 performance, 4 difference, 5 dental)
CREATE TABLE Doc_tbl (
    Person_Code  uniqueidentifier NOT NULL,
    DocType_Code smallint NOT NULL,
    Year_Year    int NOT NULL,
    Month_Month  smallint NOT NULL,
    Version_No   real NOT NULL,
    Doc_pdf      varbinary(max) NOT NULL,
    CONSTRAINT PK_Doc_tbl PRIMARY KEY (Person_Code, DocType_Code, Year_Year, Month_Month, Version_No)
);
