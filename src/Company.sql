-- Company file (.PMD): schema of an empty company, as one SQLite script.
-- Declared types map through Mono.Data.Sqlite to the typed DataSets: INT -> Int32, TEXT -> String, BIT -> Boolean.

-- DataSet1
CREATE TABLE [CompanyGeneralInformation] (
    [ID] INT NOT NULL,
    [CompanyName] TEXT,
    [ContactNameFirst] TEXT,
    [Address1] TEXT,
    [Address2] TEXT,
    [City] TEXT,
    [State] TEXT,
    [ZipCode] TEXT,
    [PhoneNumber] TEXT,
    [FaxNumber] TEXT,
    [Email] TEXT,
    [NextCheckNumber] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [CompanyTaxInformation] (
    [ID] INT NOT NULL,
    [FederalEmployerIdNumber] TEXT,
    [FederalCompanyType] TEXT,
    [StateIdNumber] TEXT,
    [StateUnemploymentAccountNumber] TEXT,
    [StateUnemploymentRateQuart1] TEXT,
    [StateUnemploymentRateQuart2] TEXT,
    [StateUnemploymentRateQuart3] TEXT,
    [StateUnemploymentRateQuart4] TEXT,
    [SDIEmployeeRate1] TEXT,
    [SDIEmployeeWageBase1] TEXT,
    [SDICompanyRate1] TEXT,
    [SDICompanyWageBase1] TEXT,
    [StateDoesRound] BIT DEFAULT 0,
    [ExtraNumber1] INT,
    [FedW3ControlNumber] TEXT,
    [FedW3EstablishmentNumber] TEXT,
    [FedW3OtherEinUsedThisYear] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [CompanyTaxCategories] (
    [ID] INT NOT NULL,
    [Title] TEXT,
    [Abbreviation] TEXT,
    [IsPercentageOrFixed] TEXT,
    [TaxStatus] TEXT,
    [PaidBy] TEXT,
    [WageBase] TEXT,
    [ValueQuat1] TEXT,
    [ValueQuat2] TEXT,
    [ValueQuat3] TEXT,
    [ValueQuat4] TEXT,
    [W2Code] TEXT,
    [IsUsedOnW2Box19] BIT DEFAULT 0,
    [TaxCategoryVersion] TEXT,
    [ExtraText1] TEXT,
    [ExtraText3] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [CompanyIncomeCategories] (
    [ID] INT NOT NULL,
    [Name] TEXT,
    [Type] TEXT,
    [IncomeStatus] TEXT,
    [IsReportedTip] BIT DEFAULT 0,
    [IncomeCategoryVersion] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [CompanyDeductionCategories] (
    [ID] INT NOT NULL,
    [Title] TEXT,
    [IsPercentageOrFixed] TEXT,
    [DeductionStatus] TEXT,
    [PaidBy] TEXT,
    [ValueQuat1] TEXT,
    [DeductionCategoryVersion] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [CompanyIncome_TaxPairs] (
    [IncomeCategoryId] INT NOT NULL,
    [TaxCategoryId] INT NOT NULL,
    PRIMARY KEY ([IncomeCategoryId], [TaxCategoryId])
);

CREATE TABLE [CompanyIncome_DeductionPairs] (
    [IncomeCategoryId] INT NOT NULL,
    [DeductionCategoryId] INT NOT NULL,
    PRIMARY KEY ([IncomeCategoryId], [DeductionCategoryId])
);

CREATE TABLE [CompanyDeduction_TaxExemptions] (
    [DeductionId] INT NOT NULL,
    [TaxId] INT NOT NULL,
    PRIMARY KEY ([DeductionId], [TaxId])
);

CREATE TABLE [CompanyDirectDepositInformation] (
    [ID] INT NOT NULL,
    [BeginPayDate] TEXT,
    [EndPayDate] TEXT,
    [FileCreationDate] TEXT,
    [ExcludeProcessedChecks] BIT DEFAULT 0,
    [ExcludeCompanyInformation] BIT DEFAULT 0,
    [OriginRoutingNumber] TEXT,
    [OriginName] TEXT,
    [CompanyIdAssignedByBank] TEXT,
    [DestinationRoutingNumber] TEXT,
    [DestinationName] TEXT,
    [FileIdModifier] TEXT,
    [FilePath] TEXT,
    [ExtraText1] TEXT,
    [ExtraText2] TEXT,
    [ExtraText3] TEXT,
    [ExtraText4] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [MyMaster] (
    [ID] INT NOT NULL,
    [ExtraText1] TEXT,
    PRIMARY KEY ([ID])
);

-- DataSet2
CREATE TABLE [EmployeeBasicInformation] (
    [EmployeeId] INT NOT NULL,
    [FirstName] TEXT,
    [MiddleName] TEXT,
    [LastName] TEXT,
    [Address1] TEXT,
    [Address2] TEXT,
    [City] TEXT,
    [State] TEXT,
    [ZipCode] TEXT,
    [PhoneNumber] TEXT,
    [FaxNumber] TEXT,
    [Email] TEXT,
    [SocialSecurityNumber] TEXT,
    [EmployeeStatus] TEXT,
    [ExtraNumber1] INT,
    [ExtraText1] TEXT,
    [IsDirectDeposit] BIT DEFAULT 0,
    [BankRoutingNumber] TEXT,
    [BankAccountNumber] TEXT,
    [BankAccountType] TEXT,
    PRIMARY KEY ([EmployeeId])
);

CREATE TABLE [EmployeeEarnings] (
    [EmployeeId] INT NOT NULL,
    [PayFrequency] TEXT,
    PRIMARY KEY ([EmployeeId])
);

CREATE TABLE [EmployeeWithholdings] (
    [EmployeeId] INT NOT NULL,
    [FilingStatus] TEXT,
    [Allowances] TEXT,
    [IsW2StatutoryEmployee] BIT DEFAULT 0,
    [IsW2RetirementPlan] BIT DEFAULT 0,
    [DoesReceiveAdvanceEIC] BIT DEFAULT 0,
    [AdditionalFederalWithholding] TEXT,
    [AdditionalStateWithholding] TEXT,
    [StateInfo1] TEXT,
    [StateInfo2] TEXT,
    [StateInfo3] TEXT,
    [StateInfo4] TEXT,
    [ExtraText1] TEXT,
    PRIMARY KEY ([EmployeeId])
);

CREATE TABLE [EmployeeTotals] (
    [EmployeeId] INT NOT NULL,
    [PayYear] INT NOT NULL,
    [SocialSecurityIncomesTotal] TEXT,
    [SocialSecurityTipsTotal] TEXT,
    PRIMARY KEY ([EmployeeId], [PayYear])
);

CREATE TABLE [Employee_IncomePairs] (
    [EmployeeId] INT NOT NULL,
    [IncomeId] INT NOT NULL,
    [IncomeValue] TEXT,
    PRIMARY KEY ([EmployeeId], [IncomeId])
);

CREATE TABLE [Employee_TaxCategoryPairs] (
    [EmployeeId] INT NOT NULL,
    [TaxCategoryId] INT NOT NULL,
    [TaxValue] TEXT,
    PRIMARY KEY ([EmployeeId], [TaxCategoryId])
);

CREATE TABLE [Employee_DeductionCateogryPairs] (
    [EmployeeId] INT NOT NULL,
    [DeductionId] INT NOT NULL,
    [DeductionValueQuart1] TEXT,
    PRIMARY KEY ([EmployeeId], [DeductionId])
);

-- DataSet3
CREATE TABLE [Checks] (
    [CheckId] INT NOT NULL,
    [EmployeeId] INT,
    [PayDate] TEXT,
    [BeginDate] TEXT,
    [EndDate] TEXT,
    [AutomaticallyCalculated] BIT DEFAULT 0,
    [TotalIncome] TEXT,
    [TotalTax] TEXT,
    [TotalDeduction] TEXT,
    [NetPay] TEXT,
    [FederalIncomeTaxTaxableIncomes] TEXT,
    [SocialSecurityTaxTaxableIncomes] TEXT,
    [SocialSecurityTips] TEXT,
    [MedicareTaxTaxableIncomes] TEXT,
    [StateIncomeTaxTaxableIncomes] TEXT,
    [LocalIncomeTaxTaxableIncomes] TEXT,
    [AdvanceEICPayment] TEXT,
    [CheckNumber] TEXT,
    [WasUsedInDirectDeposit] BIT DEFAULT 0,
    [ExtraText1] TEXT,
    [ExtraText2] TEXT,
    [ExtraText3] TEXT,
    PRIMARY KEY ([CheckId])
);

CREATE TABLE [CheckIncomeDetails] (
    [CheckId] INT NOT NULL,
    [EmployeeId] INT,
    [IncomeId] INT NOT NULL,
    [IncomeTitle] TEXT,
    [IncomeType] TEXT,
    [IncomeRate] TEXT,
    [HoursWorked] TEXT,
    [IncomeValue] TEXT,
    [IsSubjectToSocialSecurityTax] BIT DEFAULT 0,
    [IsReportedTip] BIT DEFAULT 0,
    [IncomeCategoryVersion] TEXT,
    PRIMARY KEY ([CheckId], [IncomeId])
);

CREATE TABLE [CheckTaxDetails] (
    [CheckId] INT NOT NULL,
    [EmployeeId] INT,
    [TaxId] INT NOT NULL,
    [TaxTitle] TEXT,
    [TaxAmount] TEXT,
    [WageBase] TEXT,
    [TaxableIncomes] TEXT,
    [TaxCategoryVersion] TEXT,
    [ExtraText1] TEXT,
    PRIMARY KEY ([CheckId], [TaxId])
);

CREATE TABLE [CheckDeductionDetails] (
    [CheckId] INT NOT NULL,
    [EmployeeId] INT,
    [DeductionId] INT NOT NULL,
    [DeductionTitle] TEXT,
    [DeductionAmount] TEXT,
    [DeductionCategoryVersion] TEXT,
    PRIMARY KEY ([CheckId], [DeductionId])
);

-- DataSet_Forms
CREATE TABLE [Form941] (
    [ID] INT NOT NULL,
    [FormYear] INT,
    [FormQuarter] INT,
    [TotalAdjustments] TEXT,
    [TotalDeposits] TEXT,
    [DoesApplyToNextReturn] BIT DEFAULT 0,
    [DoesSendRefund] BIT DEFAULT 0,
    [StateAbbreviation] TEXT,
    [ExtraText1] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Form941Adjustments] (
    [ID] INT NOT NULL,
    [AdjustmentYear] INT,
    [AdjustmentMonth] INT,
    [AdjustmentDate] TEXT,
    [AdjustmentValue] TEXT,
    [AdjustmentTypeShortName] TEXT,
    PRIMARY KEY ([ID])
);

CREATE TABLE [FormStateQuarterly] (
    [EntryId] INT NOT NULL,
    [StateAbrev] TEXT,
    [FormYear] INT,
    [FormQuarter] INT,
    [FormId] INT,
    [Val1] TEXT,
    [Val2] TEXT,
    [Val3] TEXT,
    [Val4] TEXT,
    [Val5] TEXT,
    [Val6] TEXT,
    PRIMARY KEY ([EntryId])
);

CREATE TABLE [FormW2] (
    [ID] INT NOT NULL,
    [EmployeeId] INT,
    [FormYear] INT,
    [IsApproved] BIT DEFAULT 0,
    [Wages] TEXT,
    [FederalIncomeTaxWithheld] TEXT,
    [SocialSecurityWages] TEXT,
    [SocialSecurityTaxWithheld] TEXT,
    [MedicareWages] TEXT,
    [MedicareTaxWithheld] TEXT,
    [SocialSecurityTips] TEXT,
    [AllocatedTips] TEXT,
    [AdvancedEICPayment] TEXT,
    [DependentCareBenefits] TEXT,
    [NonqualifiedPlans] TEXT,
    [CodeA] TEXT,
    [AmountA] TEXT,
    [CodeB] TEXT,
    [AmountB] TEXT,
    [CodeC] TEXT,
    [AmountC] TEXT,
    [CodeD] TEXT,
    [AmountD] TEXT,
    [StatutoryEmployee] TEXT,
    [RetirementPlan] TEXT,
    [ThirdPartySickPay] TEXT,
    [Other1] TEXT,
    [Other1_Value] TEXT,
    [Other2] TEXT,
    [Other2_Value] TEXT,
    [Other3] TEXT,
    [Other3_Value] TEXT,
    [State1] TEXT,
    [StateID1] TEXT,
    [StateWages1] TEXT,
    [StateIncomeTax1] TEXT,
    [LocalWages1] TEXT,
    [LocalIncomeTax1] TEXT,
    [LocalityName1] TEXT,
    [State2] TEXT,
    [StateID2] TEXT,
    [StateWages2] TEXT,
    [StateIncomeTax2] TEXT,
    [LocalWages2] TEXT,
    [LocalIncomeTax2] TEXT,
    [LocalityName2] TEXT,
    PRIMARY KEY ([ID])
);

-- DataSet_Vendors
CREATE TABLE [Vendors] (
    [VendorID] INT NOT NULL,
    [RecipientName1] TEXT,
    [RecipientName2] TEXT,
    [RecipientTaxID] TEXT,
    [Address1] TEXT,
    [Address2] TEXT,
    [City] TEXT,
    [State] TEXT,
    [Zip] TEXT,
    [AccountNum] TEXT,
    [Email] TEXT,
    [PhoneNumber] TEXT,
    [VendorStatus] TEXT,
    [StatePayerNum1] TEXT,
    [StatePayerNum2] TEXT,
    PRIMARY KEY ([VendorID])
);

CREATE TABLE [Vendor_PaymentCats] (
    [PaymentCatID] INT NOT NULL,
    [CatLongName] TEXT,
    [CatShortName] TEXT,
    [Form1099Box] TEXT,
    PRIMARY KEY ([PaymentCatID])
);

INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (1, 'Rents', 'Rents', 'Rents');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (2, 'Royalties', 'Royalties', 'Royalties');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (3, 'Other Income', 'Other Inc', 'OtherIncome');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (4, 'Federal Income Tax Withheld', 'Fed Tax', 'FederalTax');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (5, 'Fishing Boat Proceeds', 'Fishing', 'FishingProceeds');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (6, 'Medical and Health Care Payments', 'Medical', 'MedicalPayments');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (7, 'Nonemployee Compensation', 'Nonemp Cmp', 'NonemployeCompensation');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (8, 'Substitute Payments', 'Substitute', 'SubstitutePayments');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (10, 'Crop Insurance Proceeds', 'Crop Ins', 'CropInsuranceProceeds');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (13, 'Excess Golden Parachute Payments', 'Golden Par', 'ExcessGoldenPayments');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (14, 'Gross Proceeds Paid to an Attorney', 'Attorney', 'GrossProceedsAttorney');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (15, 'Section 409A Deferrals', '409A Def', 'Section409Adeferrals');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (16, 'Section 409A Income', '409A Inc', 'Section409Aincome');
INSERT INTO [Vendor_PaymentCats] ([PaymentCatID], [CatLongName], [CatShortName], [Form1099Box]) VALUES (17, 'State Tax Withheld', 'State Tax', 'StateTaxWithheld1');

CREATE TABLE [Vendor_Payments] (
    [PaymentID] INT NOT NULL,
    [VendorID] INT,
    [PaymentCatID] INT,
    [PaymentDate] TEXT,
    [Amount] TEXT,
    [CheckNumber] TEXT,
    [Memo] TEXT,
    PRIMARY KEY ([PaymentID])
);

-- DataSetMainForm1
CREATE TABLE [States] (
    [ID] INT NOT NULL,
    [StateAbbrev] TEXT,
    [StateName] TEXT,
    PRIMARY KEY ([ID])
);

-- One row each: the screens read and write row 0 of these tables.
INSERT INTO [CompanyGeneralInformation] ([ID], [NextCheckNumber]) VALUES (1, '1001');
INSERT INTO [CompanyTaxInformation] ([ID], [FederalCompanyType], [StateDoesRound], [ExtraNumber1]) VALUES (1, 'Regular (Form 941)', 0, 0);
INSERT INTO [MyMaster] ([ID], [ExtraText1]) VALUES (1, '');

-- Built-in tax categories (ids named by the code; new categories start at 1001).
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (1, 'Federal Income Tax', 'Fed Tax', 'Percentage', 'Active', 'Employee', '', '', '', '', '', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (2, 'Social Security (Employee)', 'SS', 'Percentage', 'Active', 'Employee', '110100.00', '4.20', '4.20', '4.20', '4.20', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (3, 'Social Security (Company)', 'SS Co', 'Percentage', 'Active', 'Employer', '110100.00', '6.20', '6.20', '6.20', '6.20', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (4, 'Medicare (Employee)', 'Medicare', 'Percentage', 'Active', 'Employee', '', '1.45', '1.45', '1.45', '1.45', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (5, 'Medicare (Company)', 'Medicare Co', 'Percentage', 'Active', 'Employer', '', '1.45', '1.45', '1.45', '1.45', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (6, 'Federal Unemployment (FUTA)', 'FUTA', 'Percentage', 'Active', 'Employer', '7000.00', '0.60', '0.60', '0.60', '0.60', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (7, 'State Income Tax', 'State Tax', 'Percentage', 'Active', 'Employee', '', '', '', '', '', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (8, 'State Unemployment Insurance', 'SUI', 'Percentage', 'Active', 'Employer', '', '', '', '', '', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (9, 'Local Income Tax', 'Local Tax', 'Percentage', 'Active', 'Employee', '', '', '', '', '', '', 1, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (10, 'State Disability Insurance (Employee)', 'SDI', 'Percentage', 'Active', 'Employee', '', '', '', '', '', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (11, 'State Disability Insurance (Company)', 'SDI Co', 'Percentage', 'Active', 'Employer', '', '', '', '', '', '', 0, '0', '', '');
INSERT INTO [CompanyTaxCategories] ([ID], [Title], [Abbreviation], [IsPercentageOrFixed], [TaxStatus], [PaidBy], [WageBase], [ValueQuat1], [ValueQuat2], [ValueQuat3], [ValueQuat4], [W2Code], [IsUsedOnW2Box19], [TaxCategoryVersion], [ExtraText1], [ExtraText3]) VALUES (12, 'New York City Income Tax', 'NYC Tax', 'Percentage', 'Active', 'Employee', '', '', '', '', '', '', 1, '0', '', '');

-- Built-in income categories (ids 1-6 named by the check stub).
INSERT INTO [CompanyIncomeCategories] ([ID], [Name], [Type], [IncomeStatus], [IsReportedTip], [IncomeCategoryVersion]) VALUES (1, 'Regular', 'Per Hour', 'Active', 0, '0');
INSERT INTO [CompanyIncomeCategories] ([ID], [Name], [Type], [IncomeStatus], [IsReportedTip], [IncomeCategoryVersion]) VALUES (2, 'Overtime', 'Per Hour', 'Active', 0, '0');
INSERT INTO [CompanyIncomeCategories] ([ID], [Name], [Type], [IncomeStatus], [IsReportedTip], [IncomeCategoryVersion]) VALUES (3, 'Salary', 'Fixed', 'Active', 0, '0');
INSERT INTO [CompanyIncomeCategories] ([ID], [Name], [Type], [IncomeStatus], [IsReportedTip], [IncomeCategoryVersion]) VALUES (4, 'Bonus', 'Variable', 'Active', 0, '0');
INSERT INTO [CompanyIncomeCategories] ([ID], [Name], [Type], [IncomeStatus], [IsReportedTip], [IncomeCategoryVersion]) VALUES (5, 'Tips (1)', 'Variable', 'Active', 1, '0');
INSERT INTO [CompanyIncomeCategories] ([ID], [Name], [Type], [IncomeStatus], [IsReportedTip], [IncomeCategoryVersion]) VALUES (6, 'Tips (2)', 'Variable', 'Active', 0, '0');

-- Every built-in income is subject to every built-in tax.
INSERT INTO [CompanyIncome_TaxPairs] ([IncomeCategoryId], [TaxCategoryId]) SELECT [i].[ID], [t].[ID] FROM [CompanyIncomeCategories] AS [i], [CompanyTaxCategories] AS [t];

-- States and the District of Columbia, in the order of the state lists.
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (1, 'AL', 'Alabama');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (2, 'AK', 'Alaska');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (3, 'AZ', 'Arizona');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (4, 'AR', 'Arkansas');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (5, 'CA', 'California');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (6, 'CO', 'Colorado');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (7, 'CT', 'Connecticut');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (8, 'DE', 'Delaware');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (9, 'DC', 'District of Columbia');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (10, 'FL', 'Florida');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (11, 'GA', 'Georgia');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (12, 'HI', 'Hawaii');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (13, 'ID', 'Idaho');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (14, 'IL', 'Illinois');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (15, 'IN', 'Indiana');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (16, 'IA', 'Iowa');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (17, 'KS', 'Kansas');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (18, 'KY', 'Kentucky');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (19, 'LA', 'Louisiana');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (20, 'ME', 'Maine');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (21, 'MD', 'Maryland');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (22, 'MA', 'Massachusetts');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (23, 'MI', 'Michigan');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (24, 'MN', 'Minnesota');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (25, 'MS', 'Mississippi');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (26, 'MO', 'Missouri');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (27, 'MT', 'Montana');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (28, 'NE', 'Nebraska');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (29, 'NV', 'Nevada');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (30, 'NH', 'New Hampshire');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (31, 'NJ', 'New Jersey');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (32, 'NM', 'New Mexico');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (33, 'NY', 'New York');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (34, 'NC', 'North Carolina');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (35, 'ND', 'North Dakota');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (36, 'OH', 'Ohio');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (37, 'OK', 'Oklahoma');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (38, 'OR', 'Oregon');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (39, 'PA', 'Pennsylvania');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (40, 'RI', 'Rhode Island');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (41, 'SC', 'South Carolina');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (42, 'SD', 'South Dakota');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (43, 'TN', 'Tennessee');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (44, 'TX', 'Texas');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (45, 'UT', 'Utah');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (46, 'VT', 'Vermont');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (47, 'VA', 'Virginia');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (48, 'WA', 'Washington');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (49, 'WV', 'West Virginia');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (50, 'WI', 'Wisconsin');
INSERT INTO [States] ([ID], [StateAbbrev], [StateName]) VALUES (51, 'WY', 'Wyoming');
