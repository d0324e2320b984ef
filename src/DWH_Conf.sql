CREATE TABLE dbo.CFG_TipoDato (
	ID_TipoDato int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TipoDato varchar(50) NULL
);

CREATE TABLE dbo.CFG_Gruppi (
	ID_Gruppo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	Gruppo varchar(50) NULL
);

CREATE TABLE dbo.CFG_Parametri (
	ID_Parametro int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	Parametro varchar(50) NULL,
	ID_TipoDato int NULL REFERENCES dbo.CFG_TipoDato (ID_TipoDato),
	ID_Gruppo int NULL REFERENCES dbo.CFG_Gruppi (ID_Gruppo)
);

CREATE TABLE dbo.CFG_Valori (
	ID_Parametro int NOT NULL PRIMARY KEY REFERENCES dbo.CFG_Parametri (ID_Parametro),
	Valore_Int int NULL,
	Valore_Decimal decimal(18,8) NULL,
	Valore_Date datetime NULL,
	Valore_Varchar varchar(1000) NULL
);
