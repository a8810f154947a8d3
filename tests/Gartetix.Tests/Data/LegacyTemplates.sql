-- Sample legacy template database for IxteVio, typed as SQL Server holds the tables (ntext for memo
-- columns, as SQLite does not take nvarchar(max)). Runs on SQLite as it is.
CREATE TABLE BBLEvw_Verwaltung (LEvw_ID int, LEvw_Zuo1 int, LEvw_Zuo2 int, LEvw_Zuo3 int, LEvw_Code nvarchar(50),
  LEvw_Erst_Firma nvarchar(50), LEvw_Erst_Person nvarchar(50), LEvw_Erst_Datum datetime, LEvw_cr_U_Nr int, LEvw_cr_U_P nvarchar(50),
  LEvw_cr_U_F nvarchar(50), LEvw_cr_U_D datetime, LEvw_op_rw int, LEvw_op_rw_UN int, LEvw_op_rw_DL int, LEvw_op_rw_T int,
  LEvw_Loeschflag int, LEvw_op_ro int, LEvw_op_ro_D datetime,
  LEvw_i01 int, LEvw_i02 int, LEvw_i03 int, LEvw_i04 int, LEvw_i05 int, LEvw_i06 int, LEvw_i07 int, LEvw_i08 int, LEvw_i09 int, LEvw_i10 int,
  LEvw_i11 int, LEvw_i12 int, LEvw_i13 int, LEvw_i14 int, LEvw_i15 int, LEvw_i16 int, LEvw_i17 int, LEvw_i18 int, LEvw_i19 int, LEvw_i20 int,
  LEvw_t01 datetime, LEvw_x30_01 nvarchar(30), LEvw_t02 datetime, LEvw_x30_02 nvarchar(30), LEvw_t03 datetime, LEvw_x30_03 nvarchar(30),
  LEvw_d01 float, LEvw_d02 float, LEvw_d03 float, LEvw_d04 float, LEvw_d05 float, LEvw_d06 float, LEvw_d07 float, LEvw_d08 float,
  LEvw_d09 float, LEvw_d10 float, LEvw_d11 float, LEvw_d12 float, LEvw_d13 float, LEvw_d14 float, LEvw_d15 float, LEvw_x100_1 nvarchar(100));
CREATE TABLE BBLEvw_Verwaltung_Sx (LEvw_IDs int, LEvw_Sprache smallint, LEvw_Bezeichnung nvarchar(100), LEvw_Beschreibung ntext);
CREATE TABLE BBLEih_Inhalt (LEih_ID int, LEih_vw_ID int, LEih_Zuo1 int, LEih_Zuo2 int, LEih_Zuo3 int, LEih_ZuoNr int,
  LEih_Schriftart nvarchar(50), LEih_i01 int, LEih_i02 int, LEih_i03 int, LEih_i04 int, LEih_i05 int,
  LEih_i06 int, LEih_i07 int, LEih_i08 int, LEih_i09 int, LEih_i10 int,
  LEih_d01 float, LEih_d02 float, LEih_d03 float, LEih_d04 float, LEih_d05 float, LEih_d06 float, LEih_d07 float, LEih_d08 float,
  LEih_d09 float, LEih_d10 float, LEih_d11 float, LEih_d12 float, LEih_d13 float, LEih_d14 float, LEih_d15 float,
  LEih_x30_1 nvarchar(30), LEih_x30_2 nvarchar(30), LEih_x30_3 nvarchar(30));
CREATE TABLE BBLEih_Inhalt_Sx (LEih_IDs int, LEih_Sprache smallint, LEih_s255_01 nvarchar(255), LEih_sM_01 ntext, LEih_sM_02 ntext);
CREATE TABLE BBDBiD_Datenblock (DBiD_ID int, DBiD_FID float, DBiD_Code nvarchar(30), DBiD_Code_AW nvarchar(30), DBiD_var int,
  DBiD_vers int, DBiD_spr int, DBiD_SprNr int, DBiD_user int, DBiD_sort int, DBiD_Art int,
  DBiD_i01 int, DBiD_i02 int, DBiD_i03 int, DBiD_i04 int, DBiD_i05 int, DBiD_i06 int, DBiD_i07 int, DBiD_i08 int, DBiD_i09 int, DBiD_i10 int,
  DBiD_i11 int, DBiD_i12 int, DBiD_i13 int, DBiD_i14 int, DBiD_i15 int, DBiD_i16 int, DBiD_i17 int, DBiD_i18 int, DBiD_i19 int, DBiD_i20 int,
  DBiD_i21 int, DBiD_i22 int, DBiD_i23 int, DBiD_i24 int, DBiD_i25 int, DBiD_i26 int, DBiD_i27 int, DBiD_i28 int, DBiD_i29 int, DBiD_i30 int,
  DBiD_s01 float, DBiD_s02 float, DBiD_s03 float, DBiD_s04 float, DBiD_s05 float, DBiD_s06 float, DBiD_s07 float, DBiD_s08 float,
  DBiD_s09 float, DBiD_s10 float, DBiD_s11 float, DBiD_s12 float, DBiD_s13 float, DBiD_s14 float, DBiD_s15 float,
  DBiD_L01 int, DBiD_L02 int, DBiD_L03 int, DBiD_L04 int, DBiD_L05 int, DBiD_L06 int, DBiD_L07 int, DBiD_L08 int, DBiD_L09 int, DBiD_L10 int,
  DBiD_d01 float, DBiD_d02 float, DBiD_d03 float, DBiD_t01 datetime, DBiD_t02 datetime, DBiD_t03 datetime,
  DBiD_x30_1 nvarchar(30), DBiD_x32_1 nvarchar(32), DBiD_x30_2 nvarchar(30), DBiD_x32_2 nvarchar(32), DBiD_x30_3 nvarchar(30),
  DBiD_x32_3 nvarchar(32), DBiD_Flag int, DBiD_DBev_ID int, DBiD_DBev_FID float);
CREATE TABLE BBDBiD_Datenblock_Sx (DBiD_IDs int, DBiD_Sprache smallint, DBiD_KurzBez nvarchar(30), DBiD_Bez nvarchar(100), DBiD_Beschr ntext);
CREATE TABLE BBDBiDf_Felder (DBiDf_ID int, DBiDf_DBiD_ID int, DBiDf_DBiD_FID int, DBiDf_Nr int, DBiDf_changed int, DBiDf_Flag int,
  DBiDf_i01 int, DBiDf_i02 int, DBiDf_i03 int, DBiDf_i04 int, DBiDf_i05 int, DBiDf_i06 int, DBiDf_i07 int, DBiDf_i08 int, DBiDf_i09 int, DBiDf_i10 int,
  DBiDf_i11 int, DBiDf_i12 int, DBiDf_i13 int, DBiDf_i14 int, DBiDf_i15 int, DBiDf_i16 int, DBiDf_i17 int, DBiDf_i18 int, DBiDf_i19 int, DBiDf_i20 int,
  DBiDf_i21 int, DBiDf_i22 int, DBiDf_i23 int, DBiDf_i24 int, DBiDf_i25 int, DBiDf_i26 int, DBiDf_i27 int, DBiDf_i28 int, DBiDf_i29 int, DBiDf_i30 int,
  DBiDf_i31 int, DBiDf_i32 int, DBiDf_i33 int, DBiDf_i34 int, DBiDf_i35 int, DBiDf_i36 int, DBiDf_i37 int, DBiDf_i38 int, DBiDf_i39 int, DBiDf_i40 int,
  DBiDf_i41 int, DBiDf_i42 int, DBiDf_i43 int, DBiDf_i44 int, DBiDf_i45 int, DBiDf_i46 int, DBiDf_i47 int, DBiDf_i48 int, DBiDf_i49 int, DBiDf_i50 int,
  DBiDf_s01 float, DBiDf_s02 float, DBiDf_s03 float, DBiDf_s04 float, DBiDf_s05 float, DBiDf_s06 float, DBiDf_s07 float, DBiDf_s08 float,
  DBiDf_s09 float, DBiDf_s10 float, DBiDf_s11 float, DBiDf_s12 float, DBiDf_s13 float, DBiDf_s14 float, DBiDf_s15 float,
  DBiDf_L01 int, DBiDf_L02 int, DBiDf_L03 int, DBiDf_L04 int, DBiDf_L05 int, DBiDf_L06 int, DBiDf_L07 int, DBiDf_L08 int, DBiDf_L09 int, DBiDf_L10 int,
  DBiDf_d01 float, DBiDf_d02 float, DBiDf_d03 float, DBiDf_d04 float, DBiDf_d05 float,
  DBiDf_x30_01 nvarchar(30), DBiDf_x30_02 nvarchar(30), DBiDf_x30_03 nvarchar(30), DBiDf_x30_04 nvarchar(30), DBiDf_x30_05 nvarchar(30),
  DBiDf_x30_06 nvarchar(30), DBiDf_x30_07 nvarchar(30), DBiDf_x30_08 nvarchar(30), DBiDf_x30_09 nvarchar(30), DBiDf_x30_10 nvarchar(30));
CREATE TABLE BBDBiDf_Felder_Sx (DBiDf_IDs int, DBiDf_Sprache smallint, DBiDf_s30_1 nvarchar(30), DBiDf_s50_1 nvarchar(50),
  DBiDf_s100_1 nvarchar(100), DBiDf_sM1 ntext, DBiDf_sM2 ntext);
INSERT INTO BBLEvw_Verwaltung (LEvw_ID, LEvw_Zuo1, LEvw_Code, LEvw_Erst_Datum, LEvw_i05, LEvw_d01, LEvw_x30_02) VALUES
  (1, 2, 'BB.PROT.DB.TVT.SP.00', '2021-03-04 05:06:07', 3, 12.5, 'Zweiter Text'), (2, 2, 'BB.PROT.DB.TVT.KO.00', NULL, 0, 0, NULL);
INSERT INTO BBLEvw_Verwaltung_Sx VALUES (1, 1, 'Teilnehmer', 'Spalten'), (1, 2, 'Participants', 'Columns');
INSERT INTO BBLEih_Inhalt (LEih_ID, LEih_vw_ID, LEih_Schriftart, LEih_i05, LEih_d02) VALUES (10, 1, 'Arial', 24, 0.75);
INSERT INTO BBLEih_Inhalt_Sx VALUES (10, 1, 'Position', replace(hex(zeroblob(2500)), '0', 'x'), NULL);
INSERT INTO BBDBiD_Datenblock (DBiD_ID, DBiD_FID, DBiD_Code, DBiD_s01, DBiD_t01) VALUES (20, 4.5, 'DB1', 1.25, '1999-12-31 23:59:58');
INSERT INTO BBDBiD_Datenblock_Sx VALUES (20, 1, 'Kurz', 'Datenblock', NULL);
INSERT INTO BBDBiDf_Felder (DBiDf_ID, DBiDf_DBiD_ID, DBiDf_i50, DBiDf_s15, DBiDf_x30_10) VALUES (30, 20, 7, 2.5, 'Feld'), (31, 20, 0, 0, NULL);
INSERT INTO BBDBiDf_Felder_Sx (DBiDf_IDs, DBiDf_Sprache, DBiDf_s30_1) VALUES (30, 1, 'Name'), (30, 2, 'Name EN');
