-- Tables of the restaurant's database that ValvoLix uses but does not create:
-- LOG takes the service's log lines (LogaYaz) when YemekSepeti.LoguDosyayaYaz is not "1";
-- PTARIH holds the restaurant's working dates; order states are sent for orders delivered after
-- its latest TARIH (SiparisDurumKontrol).
IF (OBJECT_ID('LOG') IS NULL)
BEGIN
	CREATE TABLE [dbo].[LOG](
		[TARIH] [datetime] NULL,
		[SAAT] [nvarchar](8) NULL,
		[TABLE] [nvarchar](50) NULL,
		[USER] [nvarchar](50) NULL,
		[ISLEM] [nvarchar](50) NULL,
		[KAYITNO] [int] NULL,
		[DEGISIKLIK] [nvarchar](max) NULL,
		[ICERIK1] [nvarchar](max) NULL
	) ON [PRIMARY]
END

IF (OBJECT_ID('PTARIH') IS NULL)
BEGIN
	CREATE TABLE [dbo].[PTARIH](
		[TARIH] [datetime] NOT NULL
	) ON [PRIMARY]
END
