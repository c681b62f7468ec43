-- Schema van de ALNOTEC database (programmaprefix ALNOTEC, vestiging 01).
CREATE TABLE IF NOT EXISTS ALNOTECccTabelVelden (
  TabelVeldNummer int NOT NULL PRIMARY KEY,
  TabelNaam varchar(100) NOT NULL,
  TabelVeldNaam varchar(100) NOT NULL,
  TabelVeldType varchar(20) NOT NULL,
  TabelVeldLengte int NOT NULL DEFAULT 0,
  TabelVeldPrimary tinyint(1) NOT NULL DEFAULT 0,
  TabelVeldIndex tinyint(1) NOT NULL DEFAULT 0,
  TabelVeldNullable tinyint(1) NOT NULL DEFAULT 0,
  ZendatixVeld tinyint(1) NOT NULL DEFAULT 0,
  DirectoryVeld tinyint(1) NOT NULL DEFAULT 0,
  ClientTabel tinyint(1) NOT NULL DEFAULT 0,
  Standaard varchar(100) NOT NULL DEFAULT '',
  Commentaar text,
  Datum datetime,
  Auto_Increment tinyint(1) NOT NULL DEFAULT 0,
  UIVolgorde int NOT NULL DEFAULT 0,
  UITabstop tinyint(1) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS ALNOTECccFormulierVelden (
  FormVeldID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FormVeldFormulier varchar(100) NOT NULL,
  FormVeldTabel varchar(100) NOT NULL,
  FormVeldNaam varchar(100) NOT NULL,
  FormVeldVeld varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS ALNOTEC01ZendatixLogDatatable (
  LogDatatableID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LogDatatableDatum datetime,
  LogDatatableGebruiker varchar(50) NOT NULL DEFAULT '',
  LogDatatableComputer varchar(50) NOT NULL DEFAULT '',
  LogDatatableBron varchar(100) NOT NULL DEFAULT '',
  LogDatatableOmschrijving varchar(255) NOT NULL DEFAULT '',
  LogDatatableInhoud text,
  LogDatatableSQL text
);

CREATE TABLE IF NOT EXISTS ALNOTECccZendatixCSVImportMappings (
  ImportMappingID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ImportMappingName varchar(50) NOT NULL,
  ImportMappingDescription varchar(255) NOT NULL DEFAULT '',
  ImportMappingTable varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS ALNOTECccZendatixCSVImportMappingFields (
  ImportMappingFieldID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ImportMappingID int NOT NULL,
  ImportMappingFieldCSV varchar(100) NOT NULL,
  ImportMappingFieldTable varchar(100) NOT NULL,
  ImportMappingFieldConversion int NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ALNOTECccZendatixCSVImportActions (
  ImportActionID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ImportActionTable varchar(100) NOT NULL,
  ImportActionMappingID int NOT NULL,
  ImportActionNumberRecords int NOT NULL DEFAULT 0,
  ImportActionNumberErrors int NOT NULL DEFAULT 0,
  ImportActionDate datetime,
  ImportActionUser varchar(50) NOT NULL DEFAULT '',
  ImportActionComputer varchar(50) NOT NULL DEFAULT '',
  ImportActionVestiging int NOT NULL,
  ImportActionFile varchar(255) NOT NULL DEFAULT ''
);

-- Importtabel van het voorbeeld: een mapping met tabel CSVImport leest in ALNOTEC01CSVImport.
CREATE TABLE IF NOT EXISTS ALNOTEC01CSVImport (
  Naam varchar(20),
  Datum date,
  Bedrag decimal(10,2)
);

-- Stamtabellen van vestiging 01 en de formuliervelden van hun onderhoudsformulieren.
CREATE TABLE IF NOT EXISTS MA01ALNOTECFenSector (
  FenSectorID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FenSectorCode varchar(10) NOT NULL DEFAULT '',
  FenSectorNaam varchar(100) NOT NULL DEFAULT '',
  FenSectorActief tinyint(1) NOT NULL DEFAULT 1,
  FenSectorLastChangeDate datetime,
  FenSectorLogDatum datetime,
  FenSectorLogComputer varchar(50) NOT NULL DEFAULT '',
  FenSectorLogGebruiker varchar(50) NOT NULL DEFAULT '',
  FenSectorLogAantekening text,
  FenSectorLogProgramVersion varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS MA01ALNOTECFenLaboratorium (
  FenLaboratoriumID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FenLaboratoriumCode varchar(10) NOT NULL DEFAULT '',
  FenLaboratoriumNaam varchar(100) NOT NULL DEFAULT '',
  FenLaboratoriumActief tinyint(1) NOT NULL DEFAULT 1,
  FenLaboratoriumLastChangeDate datetime,
  FenLaboratoriumLogDatum datetime,
  FenLaboratoriumLogComputer varchar(50) NOT NULL DEFAULT '',
  FenLaboratoriumLogGebruiker varchar(50) NOT NULL DEFAULT '',
  FenLaboratoriumLogAantekening text,
  FenLaboratoriumLogProgramVersion varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS MA01ALNOTECFenSoortLid (
  SoortLidID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SoortLidCode varchar(10) NOT NULL DEFAULT '',
  SoortLidHeader varchar(250) NOT NULL DEFAULT '',
  SoortLidNaam varchar(250) NOT NULL DEFAULT '',
  SoortLidActief tinyint(1) NOT NULL DEFAULT 1,
  SoortLidLastChangeDate datetime,
  SoortLidLogDatum datetime,
  SoortLidLogComputer varchar(50) NOT NULL DEFAULT '',
  SoortLidLogGebruiker varchar(50) NOT NULL DEFAULT '',
  SoortLidLogAantekening text,
  SoortLidLogProgramVersion varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS MA01ALNOTECSubgroepTypes (
  SubgroepTypeID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SubgroepTypeCode varchar(10) NOT NULL DEFAULT '',
  SubgroepTypeEntiteit varchar(50) NOT NULL DEFAULT '',
  SubgroepTypeNaam varchar(100) NOT NULL DEFAULT '',
  SubgroepTypeActief tinyint(1) NOT NULL DEFAULT 1,
  SubgroepTypeLastChangeDate datetime,
  SubgroepTypeLogDatum datetime,
  SubgroepTypeLogComputer varchar(50) NOT NULL DEFAULT '',
  SubgroepTypeLogGebruiker varchar(50) NOT NULL DEFAULT '',
  SubgroepTypeLogAantekening text,
  SubgroepTypeLogProgramVersion varchar(50) NOT NULL DEFAULT ''
);

DELETE FROM ALNOTECccFormulierVelden WHERE FormVeldTabel IN ('ALNOTECFenSector', 'ALNOTECFenLaboratorium', 'ALNOTECFenSoortLid', 'ALNOTECSubgroepTypes');
INSERT INTO ALNOTECccFormulierVelden (FormVeldFormulier, FormVeldTabel, FormVeldNaam, FormVeldVeld) VALUES
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorID', 'FenSectorID'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorCode', 'FenSectorCode'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorNaam', 'FenSectorNaam'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'cbFenSectorActief', 'FenSectorActief'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorLastChangeDate', 'FenSectorLastChangeDate'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorLogDatum', 'FenSectorLogDatum'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorLogComputer', 'FenSectorLogComputer'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorLogGebruiker', 'FenSectorLogGebruiker'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorLogAantekening', 'FenSectorLogAantekening'),
  ('FrmALNOTECFenSectorMaint', 'ALNOTECFenSector', 'tbFenSectorLogProgramVersion', 'FenSectorLogProgramVersion'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumID', 'FenLaboratoriumID'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumCode', 'FenLaboratoriumCode'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumNaam', 'FenLaboratoriumNaam'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'cbFenLaboratoriumActief', 'FenLaboratoriumActief'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumLastChangeDate', 'FenLaboratoriumLastChangeDate'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumLogDatum', 'FenLaboratoriumLogDatum'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumLogComputer', 'FenLaboratoriumLogComputer'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumLogGebruiker', 'FenLaboratoriumLogGebruiker'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumLogAantekening', 'FenLaboratoriumLogAantekening'),
  ('FrmALNOTECFenLaboratoriumMaint', 'ALNOTECFenLaboratorium', 'tbFenLaboratoriumLogProgramVersion', 'FenLaboratoriumLogProgramVersion'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidID', 'SoortLidID'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidCode', 'SoortLidCode'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidHeader', 'SoortLidHeader'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidNaam', 'SoortLidNaam'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'cbSoortLidActief', 'SoortLidActief'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidLastChangeDate', 'SoortLidLastChangeDate'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidLogDatum', 'SoortLidLogDatum'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidLogComputer', 'SoortLidLogComputer'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidLogGebruiker', 'SoortLidLogGebruiker'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidLogAantekening', 'SoortLidLogAantekening'),
  ('FrmALNOTECFenSoortLidMaint', 'ALNOTECFenSoortLid', 'tbSoortLidLogProgramVersion', 'SoortLidLogProgramVersion'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeID', 'SubgroepTypeID'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeCode', 'SubgroepTypeCode'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeEntiteit', 'SubgroepTypeEntiteit'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeNaam', 'SubgroepTypeNaam'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'cbSubgroepTypeActief', 'SubgroepTypeActief'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeLastChangeDate', 'SubgroepTypeLastChangeDate'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeLogDatum', 'SubgroepTypeLogDatum'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeLogComputer', 'SubgroepTypeLogComputer'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeLogGebruiker', 'SubgroepTypeLogGebruiker'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeLogAantekening', 'SubgroepTypeLogAantekening'),
  ('FrmALNOTECSubgroepTypeMaint', 'ALNOTECSubgroepTypes', 'tbSubgroepTypeLogProgramVersion', 'SubgroepTypeLogProgramVersion');

-- Organisaties van vestiging 01 en de formuliervelden van FrmALNOTECOrganisatieMaint.
CREATE TABLE IF NOT EXISTS MA01ALNOTECOrganisaties (
  OrgID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OrgCode varchar(10) NOT NULL DEFAULT '',
  OrgNaam varchar(100) NOT NULL DEFAULT '',
  OrgBezoekPostcode varchar(10) NOT NULL DEFAULT '',
  OrgBezoekStraat varchar(100) NOT NULL DEFAULT '',
  OrgBezoekPlaats varchar(100) NOT NULL DEFAULT '',
  OrgActief tinyint(1) NOT NULL DEFAULT 1,
  OrgLastChangeDate datetime,
  OrgLogDatum datetime,
  OrgLogComputer varchar(50) NOT NULL DEFAULT '',
  OrgLogGebruiker varchar(50) NOT NULL DEFAULT '',
  OrgLogAantekening text,
  OrgLogProgramVersion varchar(50) NOT NULL DEFAULT ''
);

DELETE FROM ALNOTECccFormulierVelden WHERE FormVeldTabel = 'ALNOTECOrganisaties';
INSERT INTO ALNOTECccFormulierVelden (FormVeldFormulier, FormVeldTabel, FormVeldNaam, FormVeldVeld) VALUES
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgID', 'OrgID'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgCode', 'OrgCode'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgNaam', 'OrgNaam'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgBezoekPostcode', 'OrgBezoekPostcode'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgBezoekStraat', 'OrgBezoekStraat'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgBezoekPlaats', 'OrgBezoekPlaats'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'cbOrgActief', 'OrgActief'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgLastChangeDate', 'OrgLastChangeDate'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgLogDatum', 'OrgLogDatum'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgLogComputer', 'OrgLogComputer'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgLogGebruiker', 'OrgLogGebruiker'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgLogAantekening', 'OrgLogAantekening'),
  ('FrmALNOTECOrganisatieMaint', 'ALNOTECOrganisaties', 'tbOrgLogProgramVersion', 'OrgLogProgramVersion');

-- Gebruikers (wachtwoord als SHA-256) en hun bevoegdheidscategorieen: zendatix (wachtwoord zendatix) is
-- ZendatixMedewerker met elke categorie, gebruiker (wachtwoord gebruiker) heeft alleen STAM.
CREATE TABLE IF NOT EXISTS ALNOTECccGebruikers (
  GebruikerNaam varchar(50) NOT NULL PRIMARY KEY,
  GebruikerWachtwoord varchar(64) NOT NULL,
  GebruikerVestiging int NOT NULL DEFAULT 1,
  GebruikerZendatixMedewerker tinyint(1) NOT NULL DEFAULT 0
);
INSERT IGNORE INTO ALNOTECccGebruikers VALUES ('zendatix', '6e2bb46e88a592588fc2fe110eaeb08e3319ffc5b6144a15e9e54f8c8457bab7', 1, 1), ('gebruiker', '1b0e5463d30b81bc69e2ac48077bff31be709967073da2dfe0f8e9298d1b40c3', 1, 0);

CREATE TABLE IF NOT EXISTS ALNOTECccBevoegdheden (
  BevoegdheidID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BevoegdheidGebruiker varchar(50) NOT NULL,
  BevoegdheidCategorie varchar(20) NOT NULL,
  UNIQUE (BevoegdheidGebruiker, BevoegdheidCategorie)
);
INSERT IGNORE INTO ALNOTECccBevoegdheden (BevoegdheidGebruiker, BevoegdheidCategorie) VALUES
  ('zendatix', 'STAM'), ('zendatix', 'BEHEER'), ('zendatix', 'RAPPORT'), ('gebruiker', 'STAM');

CREATE TABLE IF NOT EXISTS ALNOTECccSysteemTabel (
  SysteemID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SysteemNaam varchar(50) NOT NULL DEFAULT '',
  SysteemWaarde varchar(255) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS ALNOTECccSysteemTabelStandaard (
  SysteemID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SysteemNaam varchar(50) NOT NULL DEFAULT '',
  SysteemWaarde varchar(255) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS ALNOTECccCodeGeneratieLog (
  CodeGeneratieID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CodeGeneratieTabel varchar(100) NOT NULL,
  CodeGeneratieDatum datetime NOT NULL
);

CREATE TABLE IF NOT EXISTS ALNOTECccUserMessages (
  UserMessageID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserMessageGebruiker varchar(50) NOT NULL DEFAULT '',
  UserMessageTekst text,
  UserMessageDatum datetime
);

CREATE TABLE IF NOT EXISTS ALNOTECccExportExcelCategorie (
  CategorieID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CategorieNaam varchar(100) NOT NULL DEFAULT ''
);
