-- Master file: schema at version 1.7 (GlobalSettings and Announcements included), as one SQLite script.
-- Declared types map through Mono.Data.Sqlite to DataSet_Master: INT -> Int32, TEXT -> String, BIT -> Boolean.

CREATE TABLE [General] (
    [ID] INT NOT NULL,
    [Version] TEXT,
    [CompaniesPath] TEXT,
    [LastUpdateDate] TEXT,
    [LastActiveCompany] TEXT,
    [ExtraText1] TEXT,
    [ExtraText2] TEXT,
    [ExtraText3] TEXT,
    [ExtraText4] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [FormsPrintingOptions] (
    [ID] INT NOT NULL,
    [FormW2HorizontalOffsetDirection] TEXT,
    [FormW2HorizontalOffsetValue] TEXT,
    [FormW2VerticalOffsetDirection] TEXT,
    [FormW2VerticalOffsetValue] TEXT,
    [FormW2PaperType] TEXT,
    [FormW3HorizontalOffsetDirection] TEXT,
    [FormW3HorizontalOffsetValue] TEXT,
    [FormW3VerticalOffsetDirection] TEXT,
    [FormW3VerticalOffsetValue] TEXT,
    [FormW3PaperType] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [GlobalSettings] (
    [ID] INT NOT NULL,
    [StateQuarterlyFormTransmitterName] TEXT,
    [StateQuarterlyFormTransmitterEIN] TEXT,
    [StateQuarterlyFormTransmitterAddress] TEXT,
    [StateQuarterlyFormTransmitterCity] TEXT,
    [StateQuarterlyFormTransmitterState] TEXT,
    [StateQuarterlyFormTransmitterZip] TEXT,
    [StateQuarterlyFormTransmitterContactName] TEXT,
    [StateQuarterlyFormTransmitterTelephone] TEXT,
    [StateQuarterlyFormTransmitterTelephoneExtension] TEXT,
    [StateQuarterlyFormComputerBrand] TEXT,
    [StateQuarterlyFormFilingType] TEXT,
    [Val1] TEXT,
    [Val2] TEXT,
    [Val3] TEXT,
    [Val4] TEXT,
    [Val5] TEXT,
    [Val6] TEXT,
    [Val7] TEXT,
    [Val8] TEXT,
    [Val9] TEXT,
    [Val10] TEXT,
    [Val11] TEXT,
    [Val12] TEXT,
    [Val13] TEXT,
    [Val14] TEXT,
    [Val15] TEXT,
    [Val16] TEXT,
    [Val17] TEXT,
    [Val18] TEXT,
    [Val19] TEXT,
    [Val20] TEXT,
    [ExtraText1] TEXT,
    [ExtraText2] TEXT,
    [ExtraText3] TEXT,
    [ExtraText4] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Announcements] (
    [ID] INT NOT NULL,
    [Show] BIT DEFAULT 0,
    [Message] TEXT,
    [ExtraText1] TEXT,
    [ExtraText2] TEXT,
    [ExtraText3] TEXT,
    [ExtraText4] TEXT,
    PRIMARY KEY ([ID])
);

INSERT INTO [General] ([ID], [Version], [CompaniesPath], [LastUpdateDate], [LastActiveCompany], [ExtraText1]) VALUES (1, '1.7', '', '', '', '');
INSERT INTO [FormsPrintingOptions] ([ID], [FormW2HorizontalOffsetDirection], [FormW2HorizontalOffsetValue], [FormW2VerticalOffsetDirection], [FormW2VerticalOffsetValue], [FormW2PaperType], [FormW3HorizontalOffsetDirection], [FormW3HorizontalOffsetValue], [FormW3VerticalOffsetDirection], [FormW3VerticalOffsetValue], [FormW3PaperType]) VALUES (1, 'Left', '0.00', 'Up', '0.00', 'Pre-formatted', 'Left', '0.00', 'Up', '0.00', 'Pre-formatted');
