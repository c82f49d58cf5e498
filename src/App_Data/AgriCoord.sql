-- Schema of the AgriCoord database, as the LINQ to SQL mapping in DataClasses/DataClasses.designer.cs needs it.
-- A new database holds one economic area: the first farmer registers in it.

CREATE TABLE [dbo].[Econarea] (
    [econid] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [location] NVARCHAR(50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
    [size] NCHAR(10) NULL,
    [misc] NCHAR(10) NULL
);

CREATE TABLE [dbo].[Farmers] (
    [farmerid] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [name] NVARCHAR(50) NULL,
    [contactdetails] NVARCHAR(MAX) NULL,
    [econarea] BIGINT NOT NULL REFERENCES [dbo].[Econarea] ([econid]) ON DELETE CASCADE,
    [phonenumber] INT NULL
);

CREATE TABLE [dbo].[Users] (
    [username] VARCHAR(50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL UNIQUE,
    [password] VARCHAR(50) NULL,
    [farmerid] BIGINT NOT NULL REFERENCES [dbo].[Farmers] ([farmerid]),
    [userid] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY
);

CREATE TABLE [dbo].[plantinfo] (
    [croptype] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cropname] NVARCHAR(50) NULL,
    [maturationtime] INT NULL,
    [econarea] BIGINT NOT NULL REFERENCES [dbo].[Econarea] ([econid]),
    [price] INT NULL
);

CREATE TABLE [dbo].[Farmingplan] (
    [planid] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [croptype] BIGINT NULL REFERENCES [dbo].[plantinfo] ([croptype]),
    [acres] INT NULL,
    [plantingdate] DATETIME NULL,
    [farmerid] BIGINT NULL REFERENCES [dbo].[Farmers] ([farmerid]) ON DELETE CASCADE
);

INSERT INTO [dbo].[Econarea] ([location], [size], [misc]) VALUES ('Central', '100', NULL);
