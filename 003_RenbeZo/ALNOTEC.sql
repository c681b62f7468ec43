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
