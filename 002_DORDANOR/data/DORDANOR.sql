-- DORDANOR.mdb and its empty template Config/_DORDANOR.mdb: the tables of DORDANORDataSet except the
-- in-memory Bitmap. The program always supplies the keys (no AutoNumber). Spec and Unit stay empty, so
-- the first start imports Config/<folder>/_DORDANOR.TMS and adds the nine units.
CREATE TABLE PLU (PLUID INT PRIMARY KEY, Remark INT, [Index] TEXT, UnitID INT, Price CURRENCY, Cost CURRENCY, Tare CURRENCY,
  LabelID1 INT, BarT1 INT, BarF1 INT, LabelID2 INT, BarT2 INT, BarF2 INT, ClassID INT, Name TEXT,
  Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT, Text5 TEXT, Text6 TEXT, Text7 TEXT,
  PS_SD INT, PS_ST INT, PS_PD INT, PS_PT INT, PS_UD INT, PC_SD INT, PC_ST INT, PC_PD INT, PC_PT INT, PC_UD INT,
  DF_D INT, DF_U INT, DF_DN CURRENCY, DF_UN CURRENCY,
  DA_Sort1 INT, DA_Day1 INT, DA_Dn1 CURRENCY, DA_Up1 CURRENCY, DA_Num1 CURRENCY,
  DA_Sort2 INT, DA_Day2 INT, DA_Dn2 CURRENCY, DA_Up2 CURRENCY, DA_Num2 CURRENCY,
  DA_Sort3 INT, DA_Day3 INT, DA_Dn3 CURRENCY, DA_Up3 CURRENCY, DA_Num3 CURRENCY,
  DA_Sort4 INT, DA_Day4 INT, DA_Dn4 CURRENCY, DA_Up4 CURRENCY, DA_Num4 CURRENCY,
  TaxType INT, Tax INT, SspValue1 INT, SspValue2 INT, SspValue3 INT, SspValue4 INT, SType INT, ALPHA TEXT,
  Flag INT, Flag_Value INT, Bitmap INT, Valid YESNO);
CREATE TABLE Unit (UnitID INT PRIMARY KEY, Name TEXT, Punit INT, Pack CURRENCY, Pamount TEXT);
CREATE TABLE Class (ClassID INT PRIMARY KEY, Name TEXT, DeptID INT, LabelID1 INT, BarT1 INT, BarF1 INT, LabelID2 INT, BarT2 INT, BarF2 INT);
CREATE TABLE Dept (DeptID INT PRIMARY KEY, Name TEXT);
CREATE TABLE Barcode (BarID INT PRIMARY KEY, Name TEXT, Format INT, [Check] INT, Num1 INT, Num2 INT, TChar TEXT);
CREATE TABLE Label (LabelID INT PRIMARY KEY, Name TEXT, Sort INT, Width INT, Height INT,
  Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT, Text5 TEXT, Text6 TEXT, Text7 TEXT, Text8 TEXT,
  Text9 TEXT, Text10 TEXT, Text11 TEXT, Text12 TEXT, Text13 TEXT, Text14 TEXT, Text15 TEXT, Text16 TEXT, Version INT,
  Text17 TEXT, Text18 TEXT, Text19 TEXT, Text20 TEXT, Text21 TEXT, Text22 TEXT, Text23 TEXT, Text24 TEXT,
  Text25 TEXT, Text26 TEXT, Text27 TEXT, Text28 TEXT, Text29 TEXT, Text30 TEXT, Text31 TEXT, Text32 TEXT);
CREATE TABLE LabelItem (LabelID INT, SubID INT, Flag1 INT, Flag2 INT, Flag3 INT, Print INT, Angle INT, Align INT, Font INT,
  [Left] INT, Top INT, Width INT, Height INT, Display TEXT, PRIMARY KEY (LabelID, SubID));
CREATE TABLE Spec (SpecID INT PRIMARY KEY, [Value] INT, Valid YESNO, Visible YESNO);
CREATE TABLE [String] (StringID INT PRIMARY KEY, [Value] TEXT, Valid YESNO);
CREATE TABLE FaceList (ScaleID TEXT PRIMARY KEY, Layout INT, PageMode INT);
CREATE TABLE Face (ScaleID TEXT, PageID INT, KeyID INT, PLUID INT, PRIMARY KEY (ScaleID, PageID, KeyID));
CREATE TABLE CoPLU_BoxPcs (PLUID_Box INT PRIMARY KEY, PLUID_Pcs INT, Multi INT);
CREATE TABLE CoPLU_ProMat (PLUID_Product INT, PLUID_Material INT, Multi CURRENCY, PRIMARY KEY (PLUID_Product, PLUID_Material));
CREATE TABLE Custom1 (ID INT PRIMARY KEY, Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT, Text5 TEXT, Text6 TEXT, Text7 TEXT, Text8 TEXT,
  Text9 TEXT, Text10 TEXT, Text11 TEXT, Text12 TEXT, Text13 TEXT, Text14 TEXT, Text15 TEXT, Text16 TEXT,
  Int1 INT, Int2 INT, Int3 INT, Int4 INT, Int5 INT, Int6 INT, Int7 INT, Int8 INT, Dec1 CURRENCY, Dec2 CURRENCY, Dec3 CURRENCY, Dec4 CURRENCY);
CREATE TABLE Custom2 (ID INT PRIMARY KEY, Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT, Text5 TEXT, Text6 TEXT, Text7 TEXT, Text8 TEXT,
  Text9 TEXT, Text10 TEXT, Text11 TEXT, Text12 TEXT, Text13 TEXT, Text14 TEXT, Text15 TEXT, Text16 TEXT,
  Int1 INT, Int2 INT, Int3 INT, Int4 INT, Int5 INT, Int6 INT, Int7 INT, Int8 INT, Dec1 CURRENCY, Dec2 CURRENCY, Dec3 CURRENCY, Dec4 CURRENCY);
CREATE TABLE Custom3 (ID INT PRIMARY KEY, Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT, Text5 TEXT, Text6 TEXT, Text7 TEXT, Text8 TEXT,
  Text9 TEXT, Text10 TEXT, Text11 TEXT, Text12 TEXT, Text13 TEXT, Text14 TEXT, Text15 TEXT, Text16 TEXT,
  Int1 INT, Int2 INT, Int3 INT, Int4 INT, Int5 INT, Int6 INT, Int7 INT, Int8 INT, Dec1 CURRENCY, Dec2 CURRENCY, Dec3 CURRENCY, Dec4 CURRENCY);
CREATE TABLE Custom4 (ID INT PRIMARY KEY, Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT, Text5 TEXT, Text6 TEXT, Text7 TEXT, Text8 TEXT,
  Text9 TEXT, Text10 TEXT, Text11 TEXT, Text12 TEXT, Text13 TEXT, Text14 TEXT, Text15 TEXT, Text16 TEXT,
  Int1 INT, Int2 INT, Int3 INT, Int4 INT, Int5 INT, Int6 INT, Int7 INT, Int8 INT, Dec1 CURRENCY, Dec2 CURRENCY, Dec3 CURRENCY, Dec4 CURRENCY);
CREATE TABLE Salesman (SalesmanID INT PRIMARY KEY, Name TEXT, [Password] TEXT, Discount_Low INT, Discount_High INT, RightFB INT, Code TEXT);
CREATE TABLE VIP (BAR TEXT PRIMARY KEY, PH TEXT, Point CURRENCY, Discount INT);
CREATE TABLE QCH (CarNo TEXT PRIMARY KEY, Owner TEXT, PLU INT, Tare CURRENCY, UnitID INT);
CREATE TABLE [Password] (ID INT PRIMARY KEY, Pass TEXT);
-- 0 admin, 1 user (plain lower case, which the login accepts; PasswordForm stores a changed one hashed), -1 the database version (Program.VALIDCHECK_Database).
INSERT INTO [Password] VALUES (0, 'admin'), (1, 'user'), (-1, '11');
