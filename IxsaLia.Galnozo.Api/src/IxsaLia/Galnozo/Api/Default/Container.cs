#pragma warning disable 1591

namespace IxsaLia.Galnozo.Api.Default {
    using System;
    using Microsoft.OData.Client;
    using Microsoft.OData.Edm;
    
    
    /// <summary>
    /// There are no comments for Container in the schema.
    /// </summary>
    public partial class Container : Microsoft.OData.Client.DataServiceContext {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
        private abstract partial class GeneratedEdmModel {
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "7.5.1")]
            private const string Edmx = @"<edmx:Edmx Version=""4.0"" xmlns:edmx=""http://docs.oasis-open.org/odata/ns/edmx"">
  <edmx:DataServices>
    <Schema Namespace=""Brasafen.Galnozo.Server.Entity"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""Account"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""AccountID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""AccountType"" Type=""Edm.String"" />
        <Property Name=""AccountNumber"" Type=""Edm.String"" />
        <Property Name=""Class"" Type=""Edm.String"" />
        <Property Name=""AccountName"" Type=""Edm.String"" />
        <Property Name=""TaxType"" Type=""Edm.String"" />
        <Property Name=""Amount"" Type=""Edm.Decimal"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""AccountCode"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Address"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""Line1"" Type=""Edm.String"" />
        <Property Name=""Line2"" Type=""Edm.String"" />
        <Property Name=""Line3"" Type=""Edm.String"" />
        <Property Name=""Suburb"" Type=""Edm.String"" />
        <Property Name=""State"" Type=""Edm.String"" />
        <Property Name=""Postcode"" Type=""Edm.String"" />
        <Property Name=""Country"" Type=""Edm.String"" />
        <Property Name=""Preferred"" Type=""Edm.Boolean"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""AddressID"" Type=""Edm.String"" />
        <Property Name=""TempKey2"" Type=""Edm.String"" />
        <Property Name=""Priority"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""AddressTypeID"" Type=""Edm.Int16"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""AgedDebtor"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""AgedDebtorsID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""InvoiceNo"" Type=""Edm.String"" />
        <Property Name=""AmountOutstanding"" Type=""Edm.Decimal"" />
        <Property Name=""Current"" Type=""Edm.Decimal"" />
        <Property Name=""C30Days"" Type=""Edm.Decimal"" />
        <Property Name=""C60Days"" Type=""Edm.Decimal"" />
        <Property Name=""C90Days"" Type=""Edm.Decimal"" />
        <Property Name=""InvoiceDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Net"" Type=""Edm.Decimal"" />
        <Property Name=""GST"" Type=""Edm.Decimal"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""ItemType"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Asset"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""AssetID"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""AssetName"" Type=""Edm.String"" />
        <Property Name=""AssetValue"" Type=""Edm.Double"" />
        <Property Name=""ValuationDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""AssetType"" Type=""Edm.String"" />
        <Property Name=""AssetCategory"" Type=""Edm.String"" />
        <Property Name=""Acquired"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""DisposalDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""BalanceComponent"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""BalanceComponentID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""MemberAccountID"" Type=""Edm.String"" />
        <Property Name=""ClosingBalanceType"" Type=""Edm.String"" />
        <Property Name=""Component"" Type=""Edm.String"" />
        <Property Name=""Amount"" Type=""Edm.Decimal"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""FundID"" Type=""Edm.String"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""MemberAccountName"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Client"">
        <Key>
          <PropertyRef Name=""GalnozoCode"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Code"" Type=""Edm.String"" />
        <Property Name=""FatherCode"" Type=""Edm.String"" />
        <Property Name=""SourceEntityType"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""HomePhone"" Type=""Edm.String"" />
        <Property Name=""WorkPhone"" Type=""Edm.String"" />
        <Property Name=""HomeMobile"" Type=""Edm.String"" />
        <Property Name=""HomeEmail"" Type=""Edm.String"" />
        <Property Name=""WorkEmail"" Type=""Edm.String"" />
        <Property Name=""OtherEmail"" Type=""Edm.String"" />
        <Property Name=""PreferredEmail"" Type=""Edm.String"" />
        <Property Name=""PreferredEmailTypeId"" Type=""Edm.Byte"" />
        <Property Name=""WorkFax"" Type=""Edm.String"" />
        <Property Name=""Salutation"" Type=""Edm.String"" />
        <Property Name=""MailName"" Type=""Edm.String"" />
        <Property Name=""TradingAs"" Type=""Edm.String"" />
        <Property Name=""PreferredContactMethod"" Type=""Edm.String"" />
        <Property Name=""DateEngagementLetterSent"" Type=""Edm.Boolean"" />
        <Property Name=""ACN"" Type=""Edm.String"" />
        <Property Name=""ABN"" Type=""Edm.String"" />
        <Property Name=""TFN"" Type=""Edm.String"" />
        <Property Name=""SFN"" Type=""Edm.String"" />
        <Property Name=""DateOfIncorporation"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""DirectorRelationshipStatus"" Type=""Edm.String"" />
        <Property Name=""ReferrerName"" Type=""Edm.String"" />
        <Property Name=""ReferrerType"" Type=""Edm.String"" />
        <Property Name=""ClientGroupName"" Type=""Edm.String"" />
        <Property Name=""TaxReturnID"" Type=""Edm.String"" />
        <Property Name=""LastTaxReturn_NetIncome"" Type=""Edm.Decimal"" />
        <Property Name=""LastTaxReturn_LodgementDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""PrevTaxReturn_LodgementDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""InsuranceAdviser"" Type=""Edm.String"" />
        <Property Name=""Gender"" Type=""Edm.String"" />
        <Property Name=""DateOfBirth"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""MaritalStatus"" Type=""Edm.String"" />
        <Property Name=""SpouseName"" Type=""Edm.String"" />
        <Property Name=""NoOfChildren"" Type=""Edm.String"" />
        <Property Name=""Occupation"" Type=""Edm.String"" />
        <Property Name=""Smoker"" Type=""Edm.String"" />
        <Property Name=""Health"" Type=""Edm.String"" />
        <Property Name=""Industry"" Type=""Edm.String"" />
        <Property Name=""FirstName"" Type=""Edm.String"" />
        <Property Name=""LastName"" Type=""Edm.String"" />
        <Property Name=""MiddleName"" Type=""Edm.String"" />
        <Property Name=""TerminationDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""WorkMobile"" Type=""Edm.String"" />
        <Property Name=""HomeFax"" Type=""Edm.String"" />
        <Property Name=""DateBecameClient"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Class_PWM_Inv"" Type=""Edm.String"" />
        <Property Name=""Class_CA"" Type=""Edm.String"" />
        <Property Name=""Class_Finance"" Type=""Edm.String"" />
        <Property Name=""Class_Audit"" Type=""Edm.String"" />
        <Property Name=""Class_PWM_Ins"" Type=""Edm.String"" />
        <Property Name=""ClientReferredBy"" Type=""Edm.String"" />
        <Property Name=""MarketingCommunication"" Type=""Edm.Boolean"" />
        <Property Name=""OccupationCode"" Type=""Edm.String"" />
        <Property Name=""Manager"" Type=""Edm.String"" />
        <Property Name=""Director"" Type=""Edm.String"" />
        <Property Name=""Accountant"" Type=""Edm.String"" />
        <Property Name=""PrimaryRelationshipPartner"" Type=""Edm.String"" />
        <Property Name=""TotalIncomeThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TaxableIncomeThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalIncomeLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TaxableIncomeLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClientStatus_CRM"" Type=""Edm.String"" />
        <Property Name=""ClientClass_CRM"" Type=""Edm.String"" />
        <Property Name=""ClientType_CRM"" Type=""Edm.Int64"" />
        <Property Name=""PreferredClientContact_CRM"" Type=""Edm.String"" />
        <Property Name=""DebtorsOutstanding_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OldestUnpaidInvoice_TOTAL"" Type=""Edm.Int32"" />
        <Property Name=""CurrentWIP_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalLockup_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFUM_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalAdviceFUA_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalLiabilities_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""NetWorth_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""AnnualPremium_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""LifeSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TraumaSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TPDSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeProtectionMonthlyBenefit_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""BusinessExpenseMonthlyBenefit_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ExpensesYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""CashAtBank_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroTotalAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroTotalLiabilities_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroTotalDebtors_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""InvestorType_CRM"" Type=""Edm.Int64"" />
        <Property Name=""IncludeInCampaigns_CRM"" Type=""Edm.Boolean"" />
        <Property Name=""ClientRefersClients_CRM"" Type=""Edm.Boolean"" />
        <Property Name=""LastFPReview_TOTAL"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""TotalFPHoldings_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalSMSFHoldings_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""FPAsAt_TOTAL"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SMSFAsAt_TOTAL"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""RSE"" Type=""Edm.String"" />
        <Property Name=""TrusteeName"" Type=""Edm.String"" />
        <Property Name=""TrustDeedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Auditor"" Type=""Edm.String"" />
        <Property Name=""InvestmentManager"" Type=""Edm.String"" />
        <Property Name=""IsSuperFund_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""NetProfitYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""LastInsuranceReview_TOTAL"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""TotalDebt_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MemberNumber"" Type=""Edm.String"" />
        <Property Name=""JoinFundDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ESPStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""TFNRecorded"" Type=""Edm.Boolean"" />
        <Property Name=""BeneficiaryDetailsRecorded"" Type=""Edm.Boolean"" />
        <Property Name=""NominationEffectiveDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""NominationExpiryDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Balance"" Type=""Edm.Decimal"" />
        <Property Name=""InsuranceRecorded"" Type=""Edm.Boolean"" />
        <Property Name=""LifeCover"" Type=""Edm.Decimal"" />
        <Property Name=""TPDCover"" Type=""Edm.Decimal"" />
        <Property Name=""SalaryContCover"" Type=""Edm.Decimal"" />
        <Property Name=""Title"" Type=""Edm.String"" />
        <Property Name=""ForeignOwner_CRM"" Type=""Edm.String"" />
        <Property Name=""CreditHold_CRM"" Type=""Edm.Boolean"" />
        <Property Name=""NoOfEmployees"" Type=""Edm.Int32"" />
        <Property Name=""Age"" Type=""Edm.Int32"" />
        <Property Name=""CleanTFN"" Type=""Edm.String"" />
        <Property Name=""CleanName"" Type=""Edm.String"" />
        <Property Name=""CleanLastName"" Type=""Edm.String"" />
        <Property Name=""LastUpdatedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CostOfSalesYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherIncomeYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""GrossProfitYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroNetAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalEquity_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroCurrentAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFeesYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFeesPrev_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFeesPrev2_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommissionYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalRevenueYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalNewBusinessYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalOngoingYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""AgeBracket"" Type=""Edm.String"" />
        <Property Name=""TotalFeesRollingYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommissionRollingYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalRevenueRollingYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""APS_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""ClassSuper_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""Commpay_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""BGLCAS_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""XPLAN_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""Worksorted_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""WorkflowMax_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""MYOB_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""Xero_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""LoanAmountBorrowed_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""LoanAmountOwing_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClassTotalAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClassTotalLiabilities_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClassNetAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DebtorsOverdue_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalQuote_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalQuoteIssued_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalQuoteDraft_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommissionPrev_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""KeyFirmContactList"" Type=""Edm.String"" />
        <Property Name=""StatusID"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoCodeString"" Type=""Edm.String"" />
        <Property Name=""TotalDiscrepancyCount"" Type=""Edm.Int32"" />
        <Property Name=""MismatchedDataCount"" Type=""Edm.Int32"" />
        <Property Name=""MissingDataCount"" Type=""Edm.Int32"" />
        <Property Name=""InvalidDataCount"" Type=""Edm.Int32"" />
        <Property Name=""NumberOfMatches"" Type=""Edm.Int32"" />
        <Property Name=""ConnectorList"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""GroupVerifiedStatusID"" Type=""Edm.Int16"" />
        <Property Name=""GroupVerifiedStatus"" Type=""Edm.String"" />
        <Property Name=""IsPrimaryContact"" Type=""Edm.Boolean"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
        <Property Name=""Status"" Type=""Edm.String"" />
        <Property Name=""MoneySoftLoanAmountOwing_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoft_CHECK"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""MoneySoftNetWorth_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftInvestments_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftBankAccounts_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftCreditCards_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftPropoerties_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""EntityType"" Type=""Edm.String"" />
        <Property Name=""ClientTypeID"" Type=""Edm.Int16"" />
        <Property Name=""StreetAddressLine1"" Type=""Edm.String"" />
        <Property Name=""StreetAddressLine2"" Type=""Edm.String"" />
        <Property Name=""StreetAddressLine3"" Type=""Edm.String"" />
        <Property Name=""StreetAddressSuburb"" Type=""Edm.String"" />
        <Property Name=""StreetAddressState"" Type=""Edm.String"" />
        <Property Name=""StreetAddressPostCode"" Type=""Edm.String"" />
        <Property Name=""BusinessAddressLine1"" Type=""Edm.String"" />
        <Property Name=""BusinessAddressLine2"" Type=""Edm.String"" />
        <Property Name=""BusinessAddressLine3"" Type=""Edm.String"" />
        <Property Name=""BusinessAddressSuburb"" Type=""Edm.String"" />
        <Property Name=""BusinessAddressState"" Type=""Edm.String"" />
        <Property Name=""BusinessAddressPostCode"" Type=""Edm.String"" />
        <Property Name=""PostalAddressLine1"" Type=""Edm.String"" />
        <Property Name=""PostalAddressLine2"" Type=""Edm.String"" />
        <Property Name=""PostalAddressLine3"" Type=""Edm.String"" />
        <Property Name=""PostalAddressSuburb"" Type=""Edm.String"" />
        <Property Name=""PostalAddressState"" Type=""Edm.String"" />
        <Property Name=""PostalAddressPostCode"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddressLine1"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddressLine2"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddressLine3"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddressSuburb"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddressState"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddressPostCode"" Type=""Edm.String"" />
        <Property Name=""StreetAddress"" Type=""Edm.String"" />
        <Property Name=""BusinessAddress"" Type=""Edm.String"" />
        <Property Name=""PostalAddress"" Type=""Edm.String"" />
        <Property Name=""RegisteredAddress"" Type=""Edm.String"" />
        <Property Name=""PushBackEnabled"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""HasInsurance"" Type=""Edm.Boolean"" />
        <Property Name=""HasInsuranceGeneral"" Type=""Edm.Boolean"" />
        <Property Name=""HasInsurancePersonal"" Type=""Edm.Boolean"" />
        <Property Name=""TotalWages"" Type=""Edm.Decimal"" />
        <Property Name=""OtherDeductionsThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherDeductionsDescriptionThisYear"" Type=""Edm.String"" />
        <Property Name=""RentalIncomeThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DividendsThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DividendDeductionsThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""InterestDeductionsThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherDeductionsLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherDeductionsDescriptionLastYear"" Type=""Edm.String"" />
        <Property Name=""RentalIncomeLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DividendsLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DividendDeductionsLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""InterestDeductionsLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeProtectionDeductionsThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeProtectionDeductionsLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""PreferredAddressTypeId"" Type=""Edm.Byte"" />
        <Property Name=""PartnerGalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""PreferredAddress"" Type=""Edm.String"" />
        <Property Name=""OwnOrRentHome"" Type=""Edm.String"" />
        <Property Name=""TypeOfCompany"" Type=""Edm.String"" />
        <Property Name=""PartnershipLiability"" Type=""Edm.String"" />
        <Property Name=""PartnershipType"" Type=""Edm.String"" />
        <Property Name=""TypeOfFund"" Type=""Edm.String"" />
        <Property Name=""TypeOfTrust"" Type=""Edm.String"" />
        <Property Name=""PreferredAddressLine1"" Type=""Edm.String"" />
        <Property Name=""PreferredAddressLine2"" Type=""Edm.String"" />
        <Property Name=""PreferredAddressLine3"" Type=""Edm.String"" />
        <Property Name=""PreferredAddressSuburb"" Type=""Edm.String"" />
        <Property Name=""PreferredAddressState"" Type=""Edm.String"" />
        <Property Name=""PreferredAddressPostCode"" Type=""Edm.String"" />
        <Property Name=""PreferredName"" Type=""Edm.String"" />
        <Property Name=""PlaceOfBirth"" Type=""Edm.String"" />
        <Property Name=""DateOfMarriage"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ResidentStatus"" Type=""Edm.String"" />
        <Property Name=""IsAustralianTaxResident"" Type=""Edm.Boolean"" />
        <Property Name=""EmergencyContact"" Type=""Edm.String"" />
        <Property Name=""AddressForCorrespondence"" Type=""Edm.String"" />
        <Property Name=""IsLivingAtHome"" Type=""Edm.Boolean"" />
        <Property Name=""EmploymentPosition"" Type=""Edm.String"" />
        <Property Name=""EmploymentStatus"" Type=""Edm.String"" />
        <Property Name=""HoursWorkedPerWeek"" Type=""Edm.Decimal"" />
        <Property Name=""AnyEmploymentChangePlanned"" Type=""Edm.String"" />
        <Property Name=""HasSalaryPackagingAvailable"" Type=""Edm.Boolean"" />
        <Property Name=""LeaveDetails"" Type=""Edm.String"" />
        <Property Name=""BusinessStructure"" Type=""Edm.String"" />
        <Property Name=""AdditionalInformation"" Type=""Edm.String"" />
        <Property Name=""HealthInsurance"" Type=""Edm.String"" />
        <Property Name=""FamilyHistory"" Type=""Edm.String"" />
        <Property Name=""TotalIssuedShares"" Type=""Edm.Int64"" />
        <Property Name=""BusinessPurpose"" Type=""Edm.String"" />
        <Property Name=""BusinessActivities"" Type=""Edm.String"" />
        <Property Name=""BusinessValue"" Type=""Edm.Decimal"" />
        <Property Name=""HasComplyingStatus"" Type=""Edm.Boolean"" />
        <Property Name=""LocationOfDeed"" Type=""Edm.String"" />
        <Property Name=""PartnershipNumber"" Type=""Edm.String"" />
        <Property Name=""EmployerName"" Type=""Edm.String"" />
        <Property Name=""StartDateWithEmployer"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""StartedInCurrentOccupation"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""HealthConditions"" Type=""Edm.String"" />
        <Property Name=""MoneySoftVehicles_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftOtherAsset_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftOtherLoyalty_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftOtherLiability_TOTAL"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""ClientInvoice"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""InvoiceID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""InvoiceNumber"" Type=""Edm.String"" />
        <Property Name=""Ref"" Type=""Edm.String"" />
        <Property Name=""Contact"" Type=""Edm.String"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""InvoiceDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""DueDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Amount"" Type=""Edm.Decimal"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwClientRanking"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Grouping"" Type=""Edm.String"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""CommissionRank"" Type=""Edm.Double"" />
        <Property Name=""CommissionRankPercent"" Type=""Edm.Double"" />
        <Property Name=""CommissionValue"" Type=""Edm.Double"" />
        <Property Name=""CommissionValueAverage"" Type=""Edm.Double"" />
        <Property Name=""CommissionCount"" Type=""Edm.Double"" />
        <Property Name=""BalanceRank"" Type=""Edm.Double"" />
        <Property Name=""BalanceRankPercent"" Type=""Edm.Double"" />
        <Property Name=""BalanceValue"" Type=""Edm.Double"" />
        <Property Name=""BalanceValueAverage"" Type=""Edm.Double"" />
        <Property Name=""BalanceCount"" Type=""Edm.Double"" />
        <Property Name=""AgedDebtRank"" Type=""Edm.Double"" />
        <Property Name=""AgedDebtRankPercent"" Type=""Edm.Double"" />
        <Property Name=""AgedDebtValue"" Type=""Edm.Double"" />
        <Property Name=""AgedDebtValueAverage"" Type=""Edm.Double"" />
        <Property Name=""AgedDebtCount"" Type=""Edm.Double"" />
        <Property Name=""FeesRank"" Type=""Edm.Double"" />
        <Property Name=""FeesRankPercent"" Type=""Edm.Double"" />
        <Property Name=""FeesValue"" Type=""Edm.Double"" />
        <Property Name=""FeesValueAverage"" Type=""Edm.Double"" />
        <Property Name=""FeesCount"" Type=""Edm.Double"" />
        <Property Name=""FUARank"" Type=""Edm.Double"" />
        <Property Name=""FUARankPercent"" Type=""Edm.Double"" />
        <Property Name=""FUAValue"" Type=""Edm.Double"" />
        <Property Name=""FUAValueAverage"" Type=""Edm.Double"" />
        <Property Name=""FUACount"" Type=""Edm.Double"" />
        <Property Name=""FUMRank"" Type=""Edm.Double"" />
        <Property Name=""FUMRankPercent"" Type=""Edm.Double"" />
        <Property Name=""FUMValue"" Type=""Edm.Double"" />
        <Property Name=""FUMValueAverage"" Type=""Edm.Double"" />
        <Property Name=""FUMCount"" Type=""Edm.Double"" />
        <Property Name=""TaxableIncomeThisYearRank"" Type=""Edm.Double"" />
        <Property Name=""TaxableIncomeThisYearRankPercent"" Type=""Edm.Double"" />
        <Property Name=""TaxableIncomeThisYearValue"" Type=""Edm.Double"" />
        <Property Name=""TaxableIncomeThisYearValueAverage"" Type=""Edm.Double"" />
        <Property Name=""TaxableIncomeThisYearCount"" Type=""Edm.Double"" />
        <Property Name=""TotalIncomeThisYearRank"" Type=""Edm.Double"" />
        <Property Name=""TotalIncomeThisYearRankPercent"" Type=""Edm.Double"" />
        <Property Name=""TotalIncomeThisYearValue"" Type=""Edm.Double"" />
        <Property Name=""TotalIncomeThisYearValueAverage"" Type=""Edm.Double"" />
        <Property Name=""TotalIncomeThisYearCount"" Type=""Edm.Double"" />
        <Property Name=""RevenueRank"" Type=""Edm.Double"" />
        <Property Name=""RevenueRankPercent"" Type=""Edm.Double"" />
        <Property Name=""RevenueValue"" Type=""Edm.Double"" />
        <Property Name=""RevenueValueAverage"" Type=""Edm.Double"" />
        <Property Name=""RevenueCount"" Type=""Edm.Double"" />
        <Property Name=""LoanAmountOwingRank"" Type=""Edm.Double"" />
        <Property Name=""LoanAmountOwingRankPercent"" Type=""Edm.Double"" />
        <Property Name=""LoanAmountOwingValue"" Type=""Edm.Double"" />
        <Property Name=""LoanAmountOwingValueAverage"" Type=""Edm.Double"" />
        <Property Name=""LoanAmountOwingCount"" Type=""Edm.Double"" />
        <Property Name=""PO"" Type=""Edm.Int32"" />
        <Property Name=""KeyFirmContactList"" Type=""Edm.String"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
        <Property Name=""SMSFNetAssetsRank"" Type=""Edm.Double"" />
        <Property Name=""SMSFNetAssetsRankPercent"" Type=""Edm.Double"" />
        <Property Name=""SMSFNetAssetsValue"" Type=""Edm.Double"" />
        <Property Name=""SMSFNetAssetsValueAverage"" Type=""Edm.Double"" />
        <Property Name=""SMSFNetAssetsCount"" Type=""Edm.Double"" />
      </EntityType>
      <EntityType Name=""Commission"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""StatementNumber"" Type=""Edm.String"" />
        <Property Name=""StatementRecordDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Provider"" Type=""Edm.String"" />
        <Property Name=""PolicyNumber"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ProductName"" Type=""Edm.String"" />
        <Property Name=""ProductType"" Type=""Edm.String"" />
        <Property Name=""ProductClassification"" Type=""Edm.String"" />
        <Property Name=""MainRevenue"" Type=""Edm.String"" />
        <Property Name=""RevenueType"" Type=""Edm.String"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""Net"" Type=""Edm.Decimal"" />
        <Property Name=""Tax"" Type=""Edm.Decimal"" />
        <Property Name=""AdviserName"" Type=""Edm.String"" />
        <Property Name=""AdviserCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""FeeCategorySourceID"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""ContactDetail"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ContactDetailID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""ContactType"" Type=""Edm.String"" />
        <Property Name=""Value"" Type=""Edm.String"" />
        <Property Name=""Preferred"" Type=""Edm.Boolean"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""ContributionLimit"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ContributionLimitID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FinancialYear"" Type=""Edm.String"" />
        <Property Name=""LimitType"" Type=""Edm.String"" />
        <Property Name=""LimitPeriod"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""Amount"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""FundID"" Type=""Edm.String"" />
        <Property Name=""MemberNumber"" Type=""Edm.String"" />
        <Property Name=""EntitySourceConnector"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""Limit"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Dependant"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""DependantID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""Title"" Type=""Edm.String"" />
        <Property Name=""FirstName"" Type=""Edm.String"" />
        <Property Name=""LastName"" Type=""Edm.String"" />
        <Property Name=""DateOfBirth"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Relationship"" Type=""Edm.String"" />
        <Property Name=""Gender"" Type=""Edm.String"" />
        <Property Name=""FinancialDependant"" Type=""Edm.String"" />
        <Property Name=""DependantUntilAge"" Type=""Edm.String"" />
        <Property Name=""Age"" Type=""Edm.Int32"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Expense"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ExpenseID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""Cost"" Type=""Edm.Boolean"" />
        <Property Name=""Amount"" Type=""Edm.Decimal"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Fee"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FeeID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""InvoiceID"" Type=""Edm.String"" />
        <Property Name=""InvoiceNo"" Type=""Edm.String"" />
        <Property Name=""Val"" Type=""Edm.Double"" />
        <Property Name=""Fees"" Type=""Edm.Double"" />
        <Property Name=""Writeoff"" Type=""Edm.Double"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""Net"" Type=""Edm.Decimal"" />
        <Property Name=""Tax"" Type=""Edm.Decimal"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""FeeCategorySourceID"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Group"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""Code"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatus_CRM"" Type=""Edm.String"" />
        <Property Name=""DateBecameClient"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientClass_CRM"" Type=""Edm.String"" />
        <Property Name=""ClientType_CRM"" Type=""Edm.String"" />
        <Property Name=""PreferredClientContact_CRM"" Type=""Edm.String"" />
        <Property Name=""CurrentWIP_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DebtorsOutstanding_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalLockup_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OldestUnpaidInvoice_TOTAL"" Type=""Edm.Int32"" />
        <Property Name=""TotalFUM_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalAdviceFUA_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalLiabilities_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""NetWorth_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalIncomeThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalIncomeLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TaxableIncomeLastYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TaxableIncomeThisYear_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""AnnualInsurancePremiums_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""LifeSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TraumaSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TPDSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeProtectionMonthlyBenefit_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""BusinessExpenseMonthlyBenefit_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherSumInsured_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ExpensesYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""CashAtBank_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroTotalAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroTotalLiabilities_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroTotalDebtors_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""Industry"" Type=""Edm.String"" />
        <Property Name=""Website"" Type=""Edm.String"" />
        <Property Name=""ReferredBy"" Type=""Edm.String"" />
        <Property Name=""ClientRefersClients"" Type=""Edm.String"" />
        <Property Name=""TotalFPHoldings_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalSMSFHoldings_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""APS_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""XPLAN_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""ClassSuper_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""BGLCAS_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""Worksorted_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""Xero_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""TotalDebt_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""NoOfEmployees"" Type=""Edm.Int32"" />
        <Property Name=""MYOB_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""CostOfSalesYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""OtherIncomeYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""GrossProfitYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroNetAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalEquity_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""XeroCurrentAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFeesYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFeesPrev_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalFeesPrev2_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""NetProfitYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommissionYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalRevenueYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalNewBusinessYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalOngoingYTD_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""Commpay_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""WorkflowMax_CHECK"" Type=""Edm.Boolean"" />
        <Property Name=""LoanAmountBorrowed_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""LoanAmountOwing_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClassTotalAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClassTotalLiabilities_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""ClassNetAssets_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""DebtorsOverdue_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalQuote_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalQuoteIssued_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalQuoteDraft_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommissionPrev_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""KeyFirmContactList"" Type=""Edm.String"" />
        <Property Name=""VerifiedBy"" Type=""Edm.String"" />
        <Property Name=""VerifiedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""VerifiedStatusID"" Type=""Edm.Int16"" Nullable=""false"" />
        <Property Name=""VerifiedStatus"" Type=""Edm.String"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
        <Property Name=""HasPrimaryContact"" Type=""Edm.Boolean"" />
        <Property Name=""PrimaryContacts"" Type=""Edm.String"" />
        <Property Name=""MoneySoftLoanAmountOwing_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoft_CHECK"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""MoneySoftNetWorth_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftInvestments_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftBankAccounts_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftCreditCards_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftPropoerties_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""TotalWages_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftVehicles_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftOtherAsset_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftOtherLoyalty_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MoneySoftOtherLiability_TOTAL"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""Holding"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""HoldingsID"" Type=""Edm.String"" />
        <Property Name=""PortfolioName"" Type=""Edm.String"" />
        <Property Name=""Exchange"" Type=""Edm.String"" />
        <Property Name=""AssetName"" Type=""Edm.String"" />
        <Property Name=""SubfundId"" Type=""Edm.String"" />
        <Property Name=""SubfundDescription"" Type=""Edm.String"" />
        <Property Name=""Units"" Type=""Edm.String"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
        <Property Name=""AssetClass"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""Income"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""IncomeID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""Amount"" Type=""Edm.Decimal"" />
        <Property Name=""Gross"" Type=""Edm.Boolean"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""InsuranceCover"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""CoverName"" Type=""Edm.String"" />
        <Property Name=""CoverDescription"" Type=""Edm.String"" />
        <Property Name=""SumInsured"" Type=""Edm.Decimal"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""InsurancePolicyTempKey"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""InsurancePolicy"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""IssueStatus"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""PolicyEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""PolicyNumber"" Type=""Edm.String"" />
        <Property Name=""PolicyOwner"" Type=""Edm.String"" />
        <Property Name=""PolicyStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Premium"" Type=""Edm.Decimal"" />
        <Property Name=""ProductName"" Type=""Edm.String"" />
        <Property Name=""Provider"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
        <Property Name=""PolicyType"" Type=""Edm.String"" />
        <Property Name=""PolicyCovers"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""Invoice"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""InvoiceID"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""InvoiceNo"" Type=""Edm.String"" />
        <Property Name=""Date"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""DueDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Val"" Type=""Edm.Double"" />
        <Property Name=""Fees"" Type=""Edm.Double"" />
        <Property Name=""Writeoff"" Type=""Edm.Double"" />
        <Property Name=""LastReceiptDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ReceiptAmount"" Type=""Edm.Double"" />
        <Property Name=""ProductType"" Type=""Edm.String"" />
        <Property Name=""RevenueType"" Type=""Edm.String"" />
        <Property Name=""TransactionType"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""Net"" Type=""Edm.Decimal"" />
        <Property Name=""Tax"" Type=""Edm.Decimal"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""Outstanding"" Type=""Edm.Decimal"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""KeyFirmContact"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""KeyFirmContactID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ContactType"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
        <Property Name=""UserKeyFirmContactID"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""Liability"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""LiabilityID"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""LiabilityName"" Type=""Edm.String"" />
        <Property Name=""AmountOwing"" Type=""Edm.Double"" />
        <Property Name=""LiabilityType"" Type=""Edm.String"" />
        <Property Name=""LiabilityCategory"" Type=""Edm.String"" />
        <Property Name=""Details"" Type=""Edm.String"" />
        <Property Name=""Repayment"" Type=""Edm.Double"" />
        <Property Name=""Frequency"" Type=""Edm.String"" />
        <Property Name=""StartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Loan"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""LoanNumber"" Type=""Edm.String"" />
        <Property Name=""Lender"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""AmountBorrowed"" Type=""Edm.Double"" />
        <Property Name=""AmountOwing"" Type=""Edm.Double"" />
        <Property Name=""DateSettled"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""RecordDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""vwLoanLatest"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""LoanNumber"" Type=""Edm.String"" />
        <Property Name=""Lender"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""AmountBorrowed"" Type=""Edm.Double"" />
        <Property Name=""AmountOwing"" Type=""Edm.Double"" />
        <Property Name=""DateSettled"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""RecordDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Member"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""MemberID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""MemberNumber"" Type=""Edm.String"" />
        <Property Name=""JoinFundDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ESPStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SFN"" Type=""Edm.String"" />
        <Property Name=""RSE"" Type=""Edm.String"" />
        <Property Name=""TFNRecorded"" Type=""Edm.Boolean"" />
        <Property Name=""BeneficiaryDetailsRecorded"" Type=""Edm.Boolean"" />
        <Property Name=""Balance"" Type=""Edm.Decimal"" />
        <Property Name=""InsuranceRecorded"" Type=""Edm.Boolean"" />
        <Property Name=""LifeCover"" Type=""Edm.Decimal"" />
        <Property Name=""TPDCover"" Type=""Edm.Decimal"" />
        <Property Name=""SalaryContCover"" Type=""Edm.Decimal"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""MemberName"" Type=""Edm.String"" />
        <Property Name=""TrusteeName"" Type=""Edm.String"" />
        <Property Name=""TrustDeedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Auditor"" Type=""Edm.String"" />
        <Property Name=""InvestmentManager"" Type=""Edm.String"" />
        <Property Name=""FundID"" Type=""Edm.String"" />
        <Property Name=""EntitySourceConnector"" Type=""Edm.String"" />
        <Property Name=""NominationEffectiveDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""NominationExpiryDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""MemberGalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""MemberConcessionalAmount"" Type=""Edm.Decimal"" />
        <Property Name=""MemberConcessionalLimit"" Type=""Edm.Decimal"" />
        <Property Name=""MemberNonConcessionalAmount"" Type=""Edm.Decimal"" />
        <Property Name=""MemberNonConcessionalLimit"" Type=""Edm.Decimal"" />
        <Property Name=""MemberPensionSelected_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MemberPensionYTDBalance_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""MemberPensionMinimum_TOTAL"" Type=""Edm.Decimal"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""MemberAccount"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""MemberAccountID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ParentType"" Type=""Edm.String"" />
        <Property Name=""MemberID"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""MemberNumber"" Type=""Edm.String"" />
        <Property Name=""AccountName"" Type=""Edm.String"" />
        <Property Name=""AccountType"" Type=""Edm.String"" />
        <Property Name=""StartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""TaxableProportion_DEC"" Type=""Edm.Decimal"" />
        <Property Name=""OpeningBalance"" Type=""Edm.Decimal"" />
        <Property Name=""ClosingBalance"" Type=""Edm.Decimal"" />
        <Property Name=""TotalIncome"" Type=""Edm.Decimal"" />
        <Property Name=""TotalExpenses"" Type=""Edm.Decimal"" />
        <Property Name=""PensionAccountStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""FundID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""OperatingStatement"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""OperatingStatementID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""StartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""PreviousStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""PreviousEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""TotalIncomeTY"" Type=""Edm.Decimal"" />
        <Property Name=""TotalExpensesTY"" Type=""Edm.Decimal"" />
        <Property Name=""TotalIncomeTaxTY"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeValuePY"" Type=""Edm.Decimal"" />
        <Property Name=""ExpenseValuePY"" Type=""Edm.Decimal"" />
        <Property Name=""IncomeTaxValuePY"" Type=""Edm.Decimal"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""PensionDetail"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PensionID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""MemberAccountID"" Type=""Edm.String"" />
        <Property Name=""PeriodStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""PensionStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""YTDBalance"" Type=""Edm.Double"" />
        <Property Name=""Minimum"" Type=""Edm.Double"" />
        <Property Name=""ReqdForMinimum"" Type=""Edm.Double"" />
        <Property Name=""Selected"" Type=""Edm.Double"" />
        <Property Name=""ReqdForSelected"" Type=""Edm.Double"" />
        <Property Name=""Maximum"" Type=""Edm.Double"" />
        <Property Name=""RemainingUntilMax"" Type=""Edm.Double"" />
        <Property Name=""OverMaximum"" Type=""Edm.Double"" />
        <Property Name=""TotalDrawdownsGross"" Type=""Edm.Double"" />
        <Property Name=""TotalDrawdownsNet"" Type=""Edm.Double"" />
        <Property Name=""DrawdownsPAYG"" Type=""Edm.Double"" />
        <Property Name=""ReviewState"" Type=""Edm.String"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""FundID"" Type=""Edm.String"" />
        <Property Name=""MemberNumber"" Type=""Edm.String"" />
        <Property Name=""EntitySourceConnector"" Type=""Edm.String"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""BalanceState"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""Quote"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""QuoteID"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""Status"" Type=""Edm.String"" />
        <Property Name=""Amount"" Type=""Edm.Double"" />
        <Property Name=""AmountTax"" Type=""Edm.Double"" />
        <Property Name=""AmountIncludingTax"" Type=""Edm.Double"" />
        <Property Name=""ValidToDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""IssuedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""SMSFHolding"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SMSFHoldingID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""AssetCode"" Type=""Edm.String"" />
        <Property Name=""AssetName"" Type=""Edm.String"" />
        <Property Name=""AssetClass"" Type=""Edm.String"" />
        <Property Name=""Units"" Type=""Edm.Double"" />
        <Property Name=""MarketPrice"" Type=""Edm.Double"" />
        <Property Name=""MarketValue"" Type=""Edm.Double"" />
        <Property Name=""UnsettledPosition"" Type=""Edm.Double"" />
        <Property Name=""TotalValue"" Type=""Edm.Double"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""TaxReturn"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TaxReturnID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""FinancialYear"" Type=""Edm.String"" />
        <Property Name=""TotalIncome"" Type=""Edm.Double"" />
        <Property Name=""TotalExpenses"" Type=""Edm.Double"" />
        <Property Name=""TaxableIncome"" Type=""Edm.Double"" />
        <Property Name=""NetRefund"" Type=""Edm.Double"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""LodgementDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
        <Property Name=""DividendDeductions"" Type=""Edm.Double"" />
        <Property Name=""Dividends"" Type=""Edm.Double"" />
        <Property Name=""InterestDeductions"" Type=""Edm.Double"" />
        <Property Name=""OtherDeductions"" Type=""Edm.Double"" />
        <Property Name=""OtherDeductionsDescription"" Type=""Edm.String"" />
        <Property Name=""RentalIncome"" Type=""Edm.Double"" />
        <Property Name=""IncomeProtectionDeductions"" Type=""Edm.Double"" />
      </EntityType>
      <EntityType Name=""WIP"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""WIPID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""InvoiceID"" Type=""Edm.String"" />
        <Property Name=""FeeCategorySourceID"" Type=""Edm.String"" />
        <Property Name=""Date"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Value"" Type=""Edm.Double"" />
        <Property Name=""GroupID"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ClientCode"" Type=""Edm.String"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""MatterName"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""ClientStatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""vwClientRankingsFeeCategory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""Rank"" Type=""Edm.Double"" />
        <Property Name=""RankPercent"" Type=""Edm.Double"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""ValueAverage"" Type=""Edm.Decimal"" />
        <Property Name=""Count"" Type=""Edm.Int32"" />
        <Property Name=""KeyFirmContactList"" Type=""Edm.String"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwGroupRankingsFeeCategory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""Rank"" Type=""Edm.Double"" />
        <Property Name=""RankPercent"" Type=""Edm.Double"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""ValueAverage"" Type=""Edm.Decimal"" />
        <Property Name=""Count"" Type=""Edm.Int32"" />
        <Property Name=""KeyFirmContactList"" Type=""Edm.String"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""TotalFees_Category"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SortYear"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""FinancialYear"" Type=""Edm.String"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Fees"" Type=""Edm.Decimal"" />
        <Property Name=""Commission"" Type=""Edm.Decimal"" />
        <Property Name=""Revenue"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""Commission_Category"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SortYear"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""FinancialYear"" Type=""Edm.String"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""Net"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""Fees_Category"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SortYear"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""FinancialYear"" Type=""Edm.String"" />
        <Property Name=""Depth"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Fees"" Type=""Edm.Decimal"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""Net"" Type=""Edm.Decimal"" />
        <Property Name=""WriteOff"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""Fees_Commission"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SortYear"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""FinancialYear"" Type=""Edm.String"" />
        <Property Name=""Fees"" Type=""Edm.Decimal"" />
        <Property Name=""Commissions"" Type=""Edm.Decimal"" />
        <Property Name=""Total"" Type=""Edm.Decimal"" />
        <Property Name=""CommissionsNewBusiness"" Type=""Edm.Decimal"" />
        <Property Name=""CommissionsOngoing"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""vwGroupPrimaryContact"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""FirstName"" Type=""Edm.String"" />
        <Property Name=""LastName"" Type=""Edm.String"" />
        <Property Name=""WorkEmail"" Type=""Edm.String"" />
        <Property Name=""HomeEmail"" Type=""Edm.String"" />
        <Property Name=""WorkPhone"" Type=""Edm.String"" />
        <Property Name=""HomeMobile"" Type=""Edm.String"" />
        <Property Name=""OtherEmail"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwGroupTag"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""Value"" Type=""Edm.String"" />
        <Property Name=""Tag"" Type=""Edm.String"" />
        <Property Name=""TagID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TagValueID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""IsSystem"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwClientTag"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""Value"" Type=""Edm.String"" />
        <Property Name=""Tag"" Type=""Edm.String"" />
        <Property Name=""TagID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TagValueID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""IsSystem"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwRelationship"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""RelationshipID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ToGalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FromName"" Type=""Edm.String"" />
        <Property Name=""ToName"" Type=""Edm.String"" />
        <Property Name=""RelationshipType"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""IsGalnozoManaged"" Type=""Edm.Boolean"" />
        <Property Name=""IsDeleted"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""Trend"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""EntityID"" Type=""Edm.Int16"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ConsolidationMonth"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""MinimumValue"" Type=""Edm.Decimal"" Nullable=""false"" />
        <Property Name=""MaximumValue"" Type=""Edm.Decimal"" Nullable=""false"" />
        <Property Name=""AverageValue"" Type=""Edm.Decimal"" Nullable=""false"" />
        <Property Name=""LastRecordValue"" Type=""Edm.Decimal"" Nullable=""false"" />
        <Property Name=""EntityName"" Type=""Edm.String"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
      </EntityType>
      <EntityType Name=""vwSalesLead"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SalesLeadID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Topic"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""EstimatedValue"" Type=""Edm.Decimal"" />
        <Property Name=""EstimatedValueOngoing"" Type=""Edm.Decimal"" />
        <Property Name=""SaleValue"" Type=""Edm.Decimal"" />
        <Property Name=""SaleValueOngoing"" Type=""Edm.Decimal"" />
        <Property Name=""ProductValue"" Type=""Edm.Decimal"" />
        <Property Name=""Status"" Type=""Edm.String"" />
        <Property Name=""EntityType"" Type=""Edm.String"" />
        <Property Name=""EntityName"" Type=""Edm.String"" />
        <Property Name=""IndividualFirstName"" Type=""Edm.String"" />
        <Property Name=""IndividualLastName"" Type=""Edm.String"" />
        <Property Name=""IndividualDateOfBirth"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""IndividualGender"" Type=""Edm.String"" />
        <Property Name=""Industry"" Type=""Edm.String"" />
        <Property Name=""Occupation"" Type=""Edm.String"" />
        <Property Name=""IndividualPhone"" Type=""Edm.String"" />
        <Property Name=""IndividualMobile"" Type=""Edm.String"" />
        <Property Name=""IndividualEmail"" Type=""Edm.String"" />
        <Property Name=""ContactFirstName"" Type=""Edm.String"" />
        <Property Name=""ContactLastName"" Type=""Edm.String"" />
        <Property Name=""ContactPhone"" Type=""Edm.String"" />
        <Property Name=""ContactMobile"" Type=""Edm.String"" />
        <Property Name=""ContactEmail"" Type=""Edm.String"" />
        <Property Name=""ClientGalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""ContactGalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""EstimatedCloseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ActualCloseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""QualifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Participant1UserID"" Type=""Edm.String"" />
        <Property Name=""Participant2UserID"" Type=""Edm.String"" />
        <Property Name=""Participant1"" Type=""Edm.String"" />
        <Property Name=""Participant2"" Type=""Edm.String"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
        <Property Name=""UserName"" Type=""Edm.String"" />
        <Property Name=""TeamID"" Type=""Edm.Int64"" />
        <Property Name=""TeamName"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""ModifiedBy"" Type=""Edm.String"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""ModifiedByUserID"" Type=""Edm.String"" />
        <Property Name=""CRMID"" Type=""Edm.String"" />
        <Property Name=""IsDeleted"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ReferralType"" Type=""Edm.String"" />
        <Property Name=""ReferralTypeID"" Type=""Edm.Int64"" />
        <Property Name=""ReferralSource"" Type=""Edm.String"" />
        <Property Name=""ReferralSourceID"" Type=""Edm.String"" />
        <Property Name=""ImportedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ImportedFilename"" Type=""Edm.String"" />
        <Property Name=""AddressType"" Type=""Edm.String"" />
        <Property Name=""AddressLine1"" Type=""Edm.String"" />
        <Property Name=""AddressLine2"" Type=""Edm.String"" />
        <Property Name=""AddressSuburb"" Type=""Edm.String"" />
        <Property Name=""AddressState"" Type=""Edm.String"" />
        <Property Name=""AddressPostcode"" Type=""Edm.String"" />
        <Property Name=""AddressCountry"" Type=""Edm.String"" />
        <Property Name=""DataAddressID"" Type=""Edm.String"" />
        <Property Name=""ClientClientID"" Type=""Edm.String"" />
        <Property Name=""ContactClientID"" Type=""Edm.String"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""vwSalesOpportunity"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""SalesOpportunityID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""Topic"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""Status"" Type=""Edm.String"" />
        <Property Name=""PipelineStageID"" Type=""Edm.Int64"" />
        <Property Name=""EstimatedValue"" Type=""Edm.Decimal"" />
        <Property Name=""EstimatedValueOngoing"" Type=""Edm.Decimal"" />
        <Property Name=""SaleValue"" Type=""Edm.Decimal"" />
        <Property Name=""SaleValueOngoing"" Type=""Edm.Decimal"" />
        <Property Name=""ProductValue"" Type=""Edm.Decimal"" />
        <Property Name=""ReferralType"" Type=""Edm.String"" />
        <Property Name=""ReferralTypeID"" Type=""Edm.Int64"" />
        <Property Name=""ReferralSource"" Type=""Edm.String"" />
        <Property Name=""ReferralSourceID"" Type=""Edm.String"" />
        <Property Name=""TeamID"" Type=""Edm.Int64"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
        <Property Name=""Participant1UserID"" Type=""Edm.String"" />
        <Property Name=""Participant2UserID"" Type=""Edm.String"" />
        <Property Name=""Participant1"" Type=""Edm.String"" />
        <Property Name=""Participant2"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""ModifiedBy"" Type=""Edm.String"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""ModifiedByUserID"" Type=""Edm.String"" />
        <Property Name=""EstimatedCloseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ActualCloseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ActivatedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CRMID"" Type=""Edm.String"" />
        <Property Name=""MarketingListID"" Type=""Edm.Int64"" />
        <Property Name=""MarketingListName"" Type=""Edm.String"" />
        <Property Name=""SalesLeadID"" Type=""Edm.Int64"" />
        <Property Name=""QueryID"" Type=""Edm.Int64"" />
        <Property Name=""IsDeleted"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""UserName"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""EntityType"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""PipelineStageName"" Type=""Edm.String"" />
        <Property Name=""PipelineStageDescription"" Type=""Edm.String"" />
        <Property Name=""StageOrder"" Type=""Edm.Int64"" />
        <Property Name=""PipelineID"" Type=""Edm.Int64"" />
        <Property Name=""PipelineName"" Type=""Edm.String"" />
        <Property Name=""PipelineDescription"" Type=""Edm.String"" />
        <Property Name=""TeamName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwSalesPipeline"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PipelineID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PipelineName"" Type=""Edm.String"" />
        <Property Name=""PipelineDescription"" Type=""Edm.String"" />
        <Property Name=""IsDefault"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""AssociatedOpportunityCount"" Type=""Edm.Int32"" />
        <Property Name=""FirstStageID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""vwSalesPipelineStage"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PipelineStageID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PipelineStageName"" Type=""Edm.String"" />
        <Property Name=""PipelineStageDescription"" Type=""Edm.String"" />
        <Property Name=""StageOrder"" Type=""Edm.Int64"" />
        <Property Name=""AssociatedOpportunityCount"" Type=""Edm.Int32"" />
        <Property Name=""PipelineID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PipelineName"" Type=""Edm.String"" />
        <Property Name=""PipelineDescription"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwMarketingList"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""MarketingListID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""MailChimpID"" Type=""Edm.String"" />
        <Property Name=""Subscribed"" Type=""Edm.Int32"" />
        <Property Name=""Synchronised"" Type=""Edm.Int32"" />
        <Property Name=""Unsynchronised"" Type=""Edm.Int32"" />
        <Property Name=""Unsubscribed"" Type=""Edm.Int32"" />
        <Property Name=""Exceptions"" Type=""Edm.Int32"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""IsSynchronised"" Type=""Edm.Boolean"" />
        <Property Name=""EmailPreference"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwMarketingClient"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""MarketingClientID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""Email"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""FirstName"" Type=""Edm.String"" />
        <Property Name=""LastName"" Type=""Edm.String"" />
        <Property Name=""IsSubscribed"" Type=""Edm.Boolean"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""MarketingListID"" Type=""Edm.Int64"" />
        <Property Name=""MarketingListName"" Type=""Edm.String"" />
        <Property Name=""MailChimpID"" Type=""Edm.String"" />
        <Property Name=""MarketingExceptionID"" Type=""Edm.Int16"" />
        <Property Name=""ErrorMessage"" Type=""Edm.String"" />
        <Property Name=""HasException"" Type=""Edm.Boolean"" />
        <Property Name=""MemberStatus"" Type=""Edm.String"" />
        <Property Name=""IsSynchronised"" Type=""Edm.Boolean"" />
      </EntityType>
      <EntityType Name=""vwProject"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""Topic"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""ProjectStageID"" Type=""Edm.Int64"" />
        <Property Name=""ActualStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ActualEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EstimatedStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EstimatedEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ProjectValue"" Type=""Edm.Decimal"" />
        <Property Name=""Status"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""EntityType"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
        <Property Name=""TeamID"" Type=""Edm.Int64"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""ModifiedByUserID"" Type=""Edm.String"" />
        <Property Name=""IsTemplate"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""IsDeleted"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""UserName"" Type=""Edm.String"" />
        <Property Name=""TeamName"" Type=""Edm.String"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""ModifiedBy"" Type=""Edm.String"" />
        <Property Name=""ProjectTemplateID"" Type=""Edm.Int64"" />
        <Property Name=""ProjectStageName"" Type=""Edm.String"" />
        <Property Name=""TemplateTopic"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwProjectStage"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectStageID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectStageName"" Type=""Edm.String"" />
        <Property Name=""ProjectStageDescription"" Type=""Edm.String"" />
        <Property Name=""StageOrder"" Type=""Edm.Int64"" />
        <Property Name=""ScheduledStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ScheduledEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ActualStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ActualEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EstimatedDays"" Type=""Edm.Int64"" />
        <Property Name=""IsTemplate"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ActivityCount"" Type=""Edm.Int32"" />
        <Property Name=""PercentComplete"" Type=""Edm.Decimal"" />
        <Property Name=""IsActive"" Type=""Edm.Boolean"" />
      </EntityType>
      <EntityType Name=""ProjectRole"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectRoleID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""RoleName"" Type=""Edm.String"" />
        <Property Name=""RoleDescription"" Type=""Edm.String"" />
        <Property Name=""KeyFirmContactType"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwProjectParticipant"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectParticipantID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ProjectRoleID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""RoleName"" Type=""Edm.String"" />
        <Property Name=""RoleDescription"" Type=""Edm.String"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
        <Property Name=""TeamID"" Type=""Edm.Int64"" />
        <Property Name=""ProjectParticipantTypeID"" Type=""Edm.Byte"" Nullable=""false"" />
        <Property Name=""ProjectParticipantType"" Type=""Edm.String"" />
        <Property Name=""ProjectParticipantName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwActivity"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ActivityID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""IsEvent"" Type=""Edm.Boolean"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""ActivityTypeID"" Type=""Edm.Int32"" />
        <Property Name=""ActivityStatusID"" Type=""Edm.Int32"" />
        <Property Name=""ActivityStatus"" Type=""Edm.String"" />
        <Property Name=""RelatedEntityTypeID"" Type=""Edm.Int64"" />
        <Property Name=""RelatedEntityType"" Type=""Edm.String"" />
        <Property Name=""RelatedEntityID"" Type=""Edm.Int64"" />
        <Property Name=""Title"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""StartDateTime"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EndDateTime"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""IsAllDayEvent"" Type=""Edm.Boolean"" />
        <Property Name=""DueDateTime"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""StartDateTimeUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""AssignedUserID"" Type=""Edm.String"" />
        <Property Name=""Assignee"" Type=""Edm.String"" />
        <Property Name=""AssignedTeamID"" Type=""Edm.Int64"" />
        <Property Name=""TeamName"" Type=""Edm.String"" />
        <Property Name=""AssignedRoleID"" Type=""Edm.Int64"" />
        <Property Name=""RoleName"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""Creator"" Type=""Edm.String"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ModifiedByUserID"" Type=""Edm.String"" />
        <Property Name=""CompletedDateTime"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Modifier"" Type=""Edm.String"" />
        <Property Name=""DisplayIcon"" Type=""Edm.String"" />
        <Property Name=""EntityName"" Type=""Edm.String"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""IsAssigned"" Type=""Edm.Boolean"" />
        <Property Name=""IsEmail"" Type=""Edm.Boolean"" />
        <Property Name=""ProjectStageID"" Type=""Edm.Int64"" />
        <Property Name=""IsTemplate"" Type=""Edm.Boolean"" />
        <Property Name=""ParentActivityID"" Type=""Edm.Int64"" />
        <Property Name=""ParentProjectStageID"" Type=""Edm.Int64"" />
        <Property Name=""StartDelayDays"" Type=""Edm.Int32"" />
        <Property Name=""DueDelayDays"" Type=""Edm.Int32"" />
        <Property Name=""DocumentCount"" Type=""Edm.Int32"" />
        <Property Name=""ActivityCategoryID"" Type=""Edm.Int64"" />
        <Property Name=""ActivitySubcategoryID"" Type=""Edm.Int64"" />
        <Property Name=""ActivityCategoryName"" Type=""Edm.String"" />
        <Property Name=""ActivitySubcategoryName"" Type=""Edm.String"" />
        <Property Name=""DataActivityID"" Type=""Edm.String"" />
        <Property Name=""IsManagedInSource"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""NotesCount"" Type=""Edm.Int32"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""ConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""ActionsCount"" Type=""Edm.Int32"" />
        <Property Name=""IsActivityTemplate"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ActivityTemplateID"" Type=""Edm.Int64"" />
        <Property Name=""TemplateTitle"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwNetWorthGroup"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""CountSnapshot"" Type=""Edm.Int32"" />
        <Property Name=""TotalNetWorth"" Type=""Edm.Decimal"" />
        <Property Name=""TotalAsset"" Type=""Edm.Decimal"" />
        <Property Name=""TotalLiability"" Type=""Edm.Decimal"" />
        <Property Name=""TotalUnallocated"" Type=""Edm.Decimal"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
        <Property Name=""KeyFirmContactList"" Type=""Edm.String"" />
        <Property Name=""IsEnabled"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ActivatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwNetWorthData"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""SubType"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""RecordID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""Category"" Type=""Edm.String"" />
        <Property Name=""ValuationDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EnteredValue"" Type=""Edm.Decimal"" />
        <Property Name=""IsIgnored"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""NetWorthAccountID"" Type=""Edm.Int64"" />
        <Property Name=""CreatedUser"" Type=""Edm.String"" />
        <Property Name=""ModifiedUser"" Type=""Edm.String"" />
        <Property Name=""NetWorthAccount"" Type=""Edm.String"" />
        <Property Name=""NetWorthAllocation"" Type=""Edm.String"" />
        <Property Name=""NetWorthAllocationID"" Type=""Edm.Int64"" />
        <Property Name=""EnteredType"" Type=""Edm.String"" />
        <Property Name=""EnteredValuationDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""EnteredOwner"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""KendoGridID"" Type=""Edm.String"" />
        <Property Name=""IsJoint"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""IsDuplicate"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwNetWorthLiveData"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""SubType"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""RecordID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""Category"" Type=""Edm.String"" />
        <Property Name=""IsIgnored"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""NetWorthAccount"" Type=""Edm.String"" />
        <Property Name=""NetWorthAccountID"" Type=""Edm.Int64"" />
        <Property Name=""NetWorthAllocation"" Type=""Edm.String"" />
        <Property Name=""NetWorthAllocationID"" Type=""Edm.Int64"" />
        <Property Name=""Owner"" Type=""Edm.String"" />
        <Property Name=""ValuationDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""KendoGridID"" Type=""Edm.String"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""IsJoint"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""IsDuplicate"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""NetWorthAccount"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthAccountID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ParentNetWorthAcountID"" Type=""Edm.Int64"" />
        <Property Name=""AccountCode"" Type=""Edm.String"" />
        <Property Name=""AccountName"" Type=""Edm.String"" />
        <Property Name=""AccountDescription"" Type=""Edm.String"" />
        <Property Name=""ShowDetail"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""NetWorthAllocation"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthAllocationID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ParentNetWorthAllocationID"" Type=""Edm.Int64"" />
        <Property Name=""AllocationCode"" Type=""Edm.String"" />
        <Property Name=""AllocationName"" Type=""Edm.String"" />
        <Property Name=""AllocationDescription"" Type=""Edm.String"" />
        <Property Name=""IsAsset"" Type=""Edm.Boolean"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwNetWorthSnapshot"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthSnapshotID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""IsBackdated"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""DataLevel"" Type=""Edm.String"" />
        <Property Name=""GroupName"" Type=""Edm.String"" />
        <Property Name=""IsEnabled"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""PeriodEndDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwNetWorthSnapshotData"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthSnapshotDataID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthSnapshotID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""Subtype"" Type=""Edm.String"" />
        <Property Name=""Category"" Type=""Edm.String"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
        <Property Name=""RecordID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""RecordName"" Type=""Edm.String"" />
        <Property Name=""NetWorthAccount"" Type=""Edm.String"" />
        <Property Name=""NetWorthAccountID"" Type=""Edm.Int64"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""IsIgnored"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""NetWorthAllocation"" Type=""Edm.String"" />
        <Property Name=""NetWorthAllocationID"" Type=""Edm.Int64"" />
        <Property Name=""Owner"" Type=""Edm.String"" />
        <Property Name=""ValuationDate"" Type=""Edm.DateTimeOffset"" />
      </EntityType>
      <EntityType Name=""vwNetWorthSnapshotTotal"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthSnapshotTotalID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthSnapshotID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""Value"" Type=""Edm.Decimal"" />
        <Property Name=""NetWorthAccount"" Type=""Edm.String"" />
        <Property Name=""NetWorthAccountID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""NetWorthAllocation"" Type=""Edm.String"" />
        <Property Name=""NetWorthAllocationID"" Type=""Edm.Int64"" />
        <Property Name=""DataLevel"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwFDSData"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""FDSStatus"" Type=""Edm.String"" />
        <Property Name=""OptInStatus"" Type=""Edm.String"" />
        <Property Name=""FDSPeriodStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSPeriodEndDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""NextDisclosureStatementDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ShouldSendOptInNotice"" Type=""Edm.Boolean"" />
        <Property Name=""OptInRequired"" Type=""Edm.Boolean"" />
        <Property Name=""NextOptInDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""IsSubjectToOptInGrandfathering"" Type=""Edm.Boolean"" />
        <Property Name=""GeneratedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FinalisedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SentDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""OptInDueDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""OptInNoticeResponseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""DocumentViewedDateTime"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSDocumentID"" Type=""Edm.Int64"" />
        <Property Name=""DataDocumentID"" Type=""Edm.Int64"" />
        <Property Name=""IsFinalDocument"" Type=""Edm.Boolean"" />
        <Property Name=""FDSStatusID"" Type=""Edm.Int32"" Nullable=""false"" />
        <Property Name=""FDSOptInStatusID"" Type=""Edm.Int32"" />
        <Property Name=""FDSDuePeriodEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSAdviserID"" Type=""Edm.Int64"" />
        <Property Name=""FDSAdviserName"" Type=""Edm.String"" />
        <Property Name=""FDSAdviserEmail"" Type=""Edm.String"" />
        <Property Name=""TotalFees"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommission"" Type=""Edm.Decimal"" />
        <Property Name=""TotalRevenue"" Type=""Edm.Decimal"" />
        <Property Name=""PreferredEmail"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwFDSClient"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""DisclosureStatementRequired"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""EntityType"" Type=""Edm.String"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" />
        <Property Name=""FDSAdviserID"" Type=""Edm.Int64"" />
        <Property Name=""FDSAdviserName"" Type=""Edm.String"" />
        <Property Name=""FDSDocumentID"" Type=""Edm.Int64"" />
        <Property Name=""DataDocumentID"" Type=""Edm.Int64"" />
        <Property Name=""FDSStatus"" Type=""Edm.String"" />
        <Property Name=""FDSStatusID"" Type=""Edm.Int32"" />
        <Property Name=""FDSPeriodStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSPeriodEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""NextDisclosureStatementDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSDuePeriodEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GeneratedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FinalisedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SentDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""NextOptInDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""OptInDueDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""OptInNoticeResponseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ShouldSendOptInNotice"" Type=""Edm.Boolean"" />
        <Property Name=""OptInStatus"" Type=""Edm.String"" />
        <Property Name=""FDSOptInStatusID"" Type=""Edm.Int32"" />
        <Property Name=""OptInRequired"" Type=""Edm.Boolean"" />
        <Property Name=""IsSubjectToOptInGrandfathering"" Type=""Edm.Boolean"" />
        <Property Name=""IsFinalDocument"" Type=""Edm.Boolean"" />
        <Property Name=""IsCurrent"" Type=""Edm.Boolean"" />
        <Property Name=""IsPrimaryContact"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ParentGalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""StatusID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""vwFDSClientPrimary"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""DisclosureStatementRequired"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" />
        <Property Name=""FDSAdviserID"" Type=""Edm.Int64"" />
        <Property Name=""FDSAdviserName"" Type=""Edm.String"" />
        <Property Name=""FDSDocumentID"" Type=""Edm.Int64"" />
        <Property Name=""DataDocumentID"" Type=""Edm.Int64"" />
        <Property Name=""FDSStatus"" Type=""Edm.String"" />
        <Property Name=""FDSStatusID"" Type=""Edm.Int32"" />
        <Property Name=""FDSPeriodStartDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSPeriodEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""NextDisclosureStatementDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FDSDuePeriodEndDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""GeneratedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""FinalisedDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SentDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""NextOptInDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""OptInDueDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""OptInNoticeResponseDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ShouldSendOptInNotice"" Type=""Edm.Boolean"" />
        <Property Name=""OptInStatus"" Type=""Edm.String"" />
        <Property Name=""FDSOptInStatusID"" Type=""Edm.Int32"" />
        <Property Name=""OptInRequired"" Type=""Edm.Boolean"" />
        <Property Name=""IsSubjectToOptInGrandfathering"" Type=""Edm.Boolean"" />
        <Property Name=""IsFinalDocument"" Type=""Edm.Boolean"" />
        <Property Name=""IsCurrent"" Type=""Edm.Boolean"" />
        <Property Name=""IsPrimaryContact"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ParentGalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""Services"" Type=""Edm.String"" />
        <Property Name=""FDSEntities"" Type=""Edm.String"" />
        <Property Name=""TotalFees"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommission"" Type=""Edm.Decimal"" />
        <Property Name=""TotalRevenue"" Type=""Edm.Decimal"" />
        <Property Name=""PreferredEmail"" Type=""Edm.String"" />
        <Property Name=""TagNames"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwFDSClientService"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSClientServiceID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSServiceID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ServiceName"" Type=""Edm.String"" />
        <Property Name=""ServiceDescription"" Type=""Edm.String"" />
        <Property Name=""HasBeenProvided"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ServiceFrequencyID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ServiceFrequencyName"" Type=""Edm.String"" />
        <Property Name=""NumberOfDocumentsFound"" Type=""Edm.Int32"" />
        <Property Name=""NumberOfActivitiesFound"" Type=""Edm.Int32"" />
      </EntityType>
      <EntityType Name=""vwFDSEvent"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""EventID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""EventTypeID"" Type=""Edm.Int64"" />
        <Property Name=""RelatedEntityTypeID"" Type=""Edm.Int64"" />
        <Property Name=""RelatedEntityID"" Type=""Edm.Int64"" />
        <Property Name=""EventDetail"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""Type"" Type=""Edm.String"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""Creator"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwFDSService"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSServiceID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ServiceName"" Type=""Edm.String"" />
        <Property Name=""ServiceDescription"" Type=""Edm.String"" />
        <Property Name=""ServiceFrequencyID"" Type=""Edm.Int64"" />
        <Property Name=""ServiceFrequencyName"" Type=""Edm.String"" />
        <Property Name=""DocumentCategories"" Type=""Edm.String"" />
        <Property Name=""ActivityCategories"" Type=""Edm.String"" />
        <Property Name=""EvidenceValues"" Type=""Collection(Brasafen.Galnozo.Server.Entity.FDSEvidenceValue)"" />
      </EntityType>
      <EntityType Name=""vwFDSServicePackage"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSServicePackageID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PackageName"" Type=""Edm.String"" />
        <Property Name=""PackageDescription"" Type=""Edm.String"" />
        <Property Name=""AssociatedServicesCount"" Type=""Edm.Int32"" />
      </EntityType>
      <EntityType Name=""vwFDSServicePackageService"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSServicePackageID"" Type=""Edm.Int64"" />
        <Property Name=""FDSServiceID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""FDSServiceFrequencyID"" Type=""Edm.Int64"" />
      </EntityType>
      <EntityType Name=""FDSAdviser"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSAdviserID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""ABN"" Type=""Edm.String"" />
        <Property Name=""ASICLicenseNumber"" Type=""Edm.String"" />
        <Property Name=""LicenseeName"" Type=""Edm.String"" />
        <Property Name=""Email"" Type=""Edm.String"" />
        <Property Name=""Phone"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ModifiedByUserID"" Type=""Edm.String"" />
        <Property Name=""KeyFirmContactName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwFDSFee"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" />
        <Property Name=""InvoiceDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""InvoiceNo"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""FeeID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
        <Property Name=""Writeoff"" Type=""Edm.Double"" />
        <Property Name=""Val"" Type=""Edm.Double"" />
      </EntityType>
      <EntityType Name=""vwFDSCommission"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" />
        <Property Name=""TempKey"" Type=""Edm.String"" />
        <Property Name=""StatementRecordDate"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""Gross"" Type=""Edm.Decimal"" />
      </EntityType>
      <EntityType Name=""vwFDSClientFeeCategory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""FeeCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FeeCategoryName"" Type=""Edm.String"" />
        <Property Name=""FDSDataID"" Type=""Edm.Int64"" />
        <Property Name=""IsSelected"" Type=""Edm.Boolean"" />
        <Property Name=""TotalFees"" Type=""Edm.Decimal"" />
        <Property Name=""TotalCommission"" Type=""Edm.Decimal"" />
        <Property Name=""TotalRevenue"" Type=""Edm.Decimal"" />
        <Property Name=""IsPrimaryContact"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ParentGalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ParentName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwFDSClientSignatory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSClientSignatoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""SignatoryName"" Type=""Edm.String"" />
        <Property Name=""IsPrimaryContact"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ParentGalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ParentName"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwDocument"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""DocumentID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""LinkID"" Type=""Edm.String"" />
        <Property Name=""URL"" Type=""Edm.String"" />
        <Property Name=""DocumentDataID"" Type=""Edm.Guid"" />
        <Property Name=""RelatedEntityType"" Type=""Edm.String"" />
        <Property Name=""RelatedEntityTypeID"" Type=""Edm.Int64"" />
        <Property Name=""RelatedEntityID"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" />
        <Property Name=""GalnozoGroupCode"" Type=""Edm.Int64"" />
        <Property Name=""ContentType"" Type=""Edm.String"" />
        <Property Name=""DocumentCategory"" Type=""Edm.String"" />
        <Property Name=""DocumentCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Description"" Type=""Edm.String"" />
        <Property Name=""DocumentName"" Type=""Edm.String"" />
        <Property Name=""DocumentFileDatetime"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""CreatedByUserID"" Type=""Edm.String"" />
        <Property Name=""ModifiedByUserID"" Type=""Edm.String"" />
        <Property Name=""EntityName"" Type=""Edm.String"" />
        <Property Name=""VisibleToClientRole"" Type=""Edm.Boolean"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""ModifiedBy"" Type=""Edm.String"" />
        <Property Name=""SizeInMB"" Type=""Edm.Decimal"" />
        <Property Name=""SizeInKB"" Type=""Edm.Int64"" />
        <Property Name=""SizeInB"" Type=""Edm.Int64"" />
        <Property Name=""FileType"" Type=""Edm.String"" />
        <Property Name=""DocumentIcon"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwChangeRequest"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ChangeRequestID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Code"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""CodeType"" Type=""Edm.String"" />
        <Property Name=""ChangeRequestCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ChangeCategory"" Type=""Edm.String"" />
        <Property Name=""ChangeDetail"" Type=""Edm.String"" />
        <Property Name=""SubmittedUserID"" Type=""Edm.String"" />
        <Property Name=""SubmittedDate"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""StatusID"" Type=""Edm.Byte"" />
        <Property Name=""Status"" Type=""Edm.String"" />
        <Property Name=""DaysOpen"" Type=""Edm.Int32"" />
        <Property Name=""SubmittedUserName"" Type=""Edm.String"" />
        <Property Name=""CodeName"" Type=""Edm.String"" />
        <Property Name=""ConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""IsPushBack"" Type=""Edm.Boolean"" />
        <Property Name=""ClientID"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwChangeRequestPushBack"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ClientName"" Type=""Edm.String"" />
        <Property Name=""ChangeRequestID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ChangeRequestCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ChangeRequestCategory"" Type=""Edm.String"" />
        <Property Name=""SourceClient"" Type=""Edm.String"" />
        <Property Name=""UpdatedFields"" Type=""Edm.String"" />
        <Property Name=""ConnectorMasterID"" Type=""Edm.Int32"" />
      </EntityType>
      <EntityType Name=""vwDataPushHistory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""DataPushHistoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""GalnozoCode"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ProcessedDateUTC"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Field"" Type=""Edm.String"" />
        <Property Name=""OldValue"" Type=""Edm.String"" />
        <Property Name=""NewValue"" Type=""Edm.String"" />
        <Property Name=""User"" Type=""Edm.String"" />
        <Property Name=""DataPushFieldChangeID"" Type=""Edm.Int64"" Nullable=""false"" />
      </EntityType>
      <EntityType Name=""vwGalnozoTask"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TaskID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
        <Property Name=""UserName"" Type=""Edm.String"" />
        <Property Name=""Completed"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""DateCreatedUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""Entity"" Type=""Edm.String"" />
        <Property Name=""EntityID"" Type=""Edm.Int64"" />
        <Property Name=""ConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""ConnectorName"" Type=""Edm.String"" />
        <Property Name=""MinutesOpen"" Type=""Edm.Int32"" />
      </EntityType>
      <EntityType Name=""ActivityCategory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ActivityCategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ActivityCategoryName"" Type=""Edm.String"" />
        <Property Name=""SourceID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
      </EntityType>
      <EntityType Name=""ActivitySubcategory"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ActivitySubcategoryID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""ActivitySubcategoryName"" Type=""Edm.String"" />
        <Property Name=""SourceID"" Type=""Edm.String"" />
        <Property Name=""SourceConnectorID"" Type=""Edm.Int64"" />
        <Property Name=""ParentSourceID"" Type=""Edm.String"" />
        <Property Name=""ParentActivityCategoryID"" Type=""Edm.Int64"" />
        <Property Name=""SyncID"" Type=""Edm.String"" />
        <Property Name=""LastUpdated"" Type=""Edm.DateTimeOffset"" />
      </EntityType>
      <EntityType Name=""vwAudit"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""AuditID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""UserName"" Type=""Edm.String"" />
        <Property Name=""IPAddress"" Type=""Edm.String"" />
        <Property Name=""Action"" Type=""Edm.String"" />
        <Property Name=""Timestamp"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""HttpMethod"" Type=""Edm.String"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwUserRolePractice"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""UserName"" Type=""Edm.String"" />
        <Property Name=""UserID"" Type=""Edm.String"" />
        <Property Name=""FirstName"" Type=""Edm.String"" />
        <Property Name=""LastName"" Type=""Edm.String"" />
        <Property Name=""FullName"" Type=""Edm.String"" />
        <Property Name=""RoleName"" Type=""Edm.String"" />
        <Property Name=""RoleID"" Type=""Edm.String"" />
        <Property Name=""PracticeName"" Type=""Edm.String"" />
        <Property Name=""SubDomain"" Type=""Edm.String"" />
        <Property Name=""Last_Login"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""Enabled"" Type=""Edm.Boolean"" Nullable=""false"" />
        <Property Name=""ThemeColour"" Type=""Edm.String"" />
        <Property Name=""ThemeTextColour"" Type=""Edm.String"" />
        <Property Name=""TeamNames"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""vwTeam"">
        <Key>
          <PropertyRef Name=""PracticeID"" />
        </Key>
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TeamID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""TeamName"" Type=""Edm.String"" />
        <Property Name=""Created"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""Modified"" Type=""Edm.DateTimeOffset"" />
        <Property Name=""ModifiedBy"" Type=""Edm.String"" />
        <Property Name=""UserCount"" Type=""Edm.Int32"" />
      </EntityType>
      <EntityType Name=""vwFDSDataSlim"" BaseType=""Brasafen.Galnozo.Server.Entity.vwFDSData"" />
      <EntityType Name=""vwFDSClientPrimarySlim"" BaseType=""Brasafen.Galnozo.Server.Entity.vwFDSClientPrimary"" />
      <ComplexType Name=""FDSEvidenceValue"">
        <Property Name=""FDSServiceID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""PracticeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""FDSEvidenceTypeID"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""EvidenceValue"" Type=""Edm.String"" />
        <Property Name=""CreatedBy"" Type=""Edm.String"" />
        <Property Name=""CreatedDateUTC"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ModifiedBy"" Type=""Edm.String"" />
        <Property Name=""ModifiedDateUTC"" Type=""Edm.DateTimeOffset"" />
      </ComplexType>
    </Schema>
    <Schema Namespace=""Galnozo.Api.Apis.Rest.V1.App.Model"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""DocumentAppReadDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwDocument"" />
    </Schema>
    <Schema Namespace=""Galnozo.Api.Apis.Rest.V1.Dbo.Model"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""DataPushChangeRequestReadDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwChangeRequestPushBack"" />
      <EntityType Name=""DataPushChangeRequestCreateDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwChangeRequestPushBack"" />
      <EntityType Name=""DataPushChangeRequestUpdateDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwChangeRequestPushBack"" />
      <EntityType Name=""UserReadDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwUserRolePractice"" />
      <EntityType Name=""UserCreateDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwUserRolePractice"" />
      <EntityType Name=""UserUpdateDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwUserRolePractice"" />
      <EntityType Name=""TeamReadDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwTeam"" />
      <EntityType Name=""TeamCreateDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwTeam"" />
      <EntityType Name=""TeamUpdateDTO"" BaseType=""Brasafen.Galnozo.Server.Entity.vwTeam"" />
    </Schema>
    <Schema Namespace=""Default"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityContainer Name=""Container"">
        <EntitySet Name=""Accounts"" EntityType=""Brasafen.Galnozo.Server.Entity.Account"" />
        <EntitySet Name=""Addresses"" EntityType=""Brasafen.Galnozo.Server.Entity.Address"" />
        <EntitySet Name=""AgedDebtors"" EntityType=""Brasafen.Galnozo.Server.Entity.AgedDebtor"" />
        <EntitySet Name=""Assets"" EntityType=""Brasafen.Galnozo.Server.Entity.Asset"" />
        <EntitySet Name=""BalanceComponents"" EntityType=""Brasafen.Galnozo.Server.Entity.BalanceComponent"" />
        <EntitySet Name=""Clients"" EntityType=""Brasafen.Galnozo.Server.Entity.Client"" />
        <EntitySet Name=""ClientInvoices"" EntityType=""Brasafen.Galnozo.Server.Entity.ClientInvoice"" />
        <EntitySet Name=""ClientRankings"" EntityType=""Brasafen.Galnozo.Server.Entity.vwClientRanking"" />
        <EntitySet Name=""Commissions"" EntityType=""Brasafen.Galnozo.Server.Entity.Commission"" />
        <EntitySet Name=""ContactDetails"" EntityType=""Brasafen.Galnozo.Server.Entity.ContactDetail"" />
        <EntitySet Name=""ContributionLimits"" EntityType=""Brasafen.Galnozo.Server.Entity.ContributionLimit"" />
        <EntitySet Name=""Dependants"" EntityType=""Brasafen.Galnozo.Server.Entity.Dependant"" />
        <EntitySet Name=""Expenses"" EntityType=""Brasafen.Galnozo.Server.Entity.Expense"" />
        <EntitySet Name=""Fees"" EntityType=""Brasafen.Galnozo.Server.Entity.Fee"" />
        <EntitySet Name=""Groups"" EntityType=""Brasafen.Galnozo.Server.Entity.Group"" />
        <EntitySet Name=""Holdings"" EntityType=""Brasafen.Galnozo.Server.Entity.Holding"" />
        <EntitySet Name=""Incomes"" EntityType=""Brasafen.Galnozo.Server.Entity.Income"" />
        <EntitySet Name=""InsuranceCovers"" EntityType=""Brasafen.Galnozo.Server.Entity.InsuranceCover"" />
        <EntitySet Name=""InsurancePolicies"" EntityType=""Brasafen.Galnozo.Server.Entity.InsurancePolicy"" />
        <EntitySet Name=""Invoices"" EntityType=""Brasafen.Galnozo.Server.Entity.Invoice"" />
        <EntitySet Name=""KeyFirmContacts"" EntityType=""Brasafen.Galnozo.Server.Entity.KeyFirmContact"" />
        <EntitySet Name=""Liabilities"" EntityType=""Brasafen.Galnozo.Server.Entity.Liability"" />
        <EntitySet Name=""Loans"" EntityType=""Brasafen.Galnozo.Server.Entity.Loan"" />
        <EntitySet Name=""LoanLatests"" EntityType=""Brasafen.Galnozo.Server.Entity.vwLoanLatest"" />
        <EntitySet Name=""Members"" EntityType=""Brasafen.Galnozo.Server.Entity.Member"" />
        <EntitySet Name=""MemberAccounts"" EntityType=""Brasafen.Galnozo.Server.Entity.MemberAccount"" />
        <EntitySet Name=""OperatingStatements"" EntityType=""Brasafen.Galnozo.Server.Entity.OperatingStatement"" />
        <EntitySet Name=""PensionDetails"" EntityType=""Brasafen.Galnozo.Server.Entity.PensionDetail"" />
        <EntitySet Name=""Quotes"" EntityType=""Brasafen.Galnozo.Server.Entity.Quote"" />
        <EntitySet Name=""SMSFHoldings"" EntityType=""Brasafen.Galnozo.Server.Entity.SMSFHolding"" />
        <EntitySet Name=""TaxReturns"" EntityType=""Brasafen.Galnozo.Server.Entity.TaxReturn"" />
        <EntitySet Name=""WIPs"" EntityType=""Brasafen.Galnozo.Server.Entity.WIP"" />
        <EntitySet Name=""ClientRankingFeeCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.vwClientRankingsFeeCategory"" />
        <EntitySet Name=""GroupRankingFeeCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.vwGroupRankingsFeeCategory"" />
        <EntitySet Name=""FeeCommissionFeeCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.TotalFees_Category"" />
        <EntitySet Name=""CommissionFeeCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.Commission_Category"" />
        <EntitySet Name=""FeeFeeCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.Fees_Category"" />
        <EntitySet Name=""FeeCommissions"" EntityType=""Brasafen.Galnozo.Server.Entity.Fees_Commission"" />
        <EntitySet Name=""GroupPrimaryContacts"" EntityType=""Brasafen.Galnozo.Server.Entity.vwGroupPrimaryContact"" />
        <EntitySet Name=""GroupTags"" EntityType=""Brasafen.Galnozo.Server.Entity.vwGroupTag"" />
        <EntitySet Name=""ClientTags"" EntityType=""Brasafen.Galnozo.Server.Entity.vwClientTag"" />
        <EntitySet Name=""Relationships"" EntityType=""Brasafen.Galnozo.Server.Entity.vwRelationship"" />
        <EntitySet Name=""Trends"" EntityType=""Brasafen.Galnozo.Server.Entity.Trend"" />
        <EntitySet Name=""SalesLeads"" EntityType=""Brasafen.Galnozo.Server.Entity.vwSalesLead"" />
        <EntitySet Name=""SalesOpportunities"" EntityType=""Brasafen.Galnozo.Server.Entity.vwSalesOpportunity"" />
        <EntitySet Name=""SalesPipelines"" EntityType=""Brasafen.Galnozo.Server.Entity.vwSalesPipeline"" />
        <EntitySet Name=""SalesPipelineStages"" EntityType=""Brasafen.Galnozo.Server.Entity.vwSalesPipelineStage"" />
        <EntitySet Name=""MarketingLists"" EntityType=""Brasafen.Galnozo.Server.Entity.vwMarketingList"" />
        <EntitySet Name=""MarketingClients"" EntityType=""Brasafen.Galnozo.Server.Entity.vwMarketingClient"" />
        <EntitySet Name=""Projects"" EntityType=""Brasafen.Galnozo.Server.Entity.vwProject"" />
        <EntitySet Name=""ProjectStages"" EntityType=""Brasafen.Galnozo.Server.Entity.vwProjectStage"" />
        <EntitySet Name=""ProjectRoles"" EntityType=""Brasafen.Galnozo.Server.Entity.ProjectRole"" />
        <EntitySet Name=""ProjectParticipants"" EntityType=""Brasafen.Galnozo.Server.Entity.vwProjectParticipant"" />
        <EntitySet Name=""Activities"" EntityType=""Brasafen.Galnozo.Server.Entity.vwActivity"" />
        <EntitySet Name=""NetWorthGroups"" EntityType=""Brasafen.Galnozo.Server.Entity.vwNetWorthGroup"" />
        <EntitySet Name=""NetWorthDatas"" EntityType=""Brasafen.Galnozo.Server.Entity.vwNetWorthData"" />
        <EntitySet Name=""NetWorthLiveDatas"" EntityType=""Brasafen.Galnozo.Server.Entity.vwNetWorthLiveData"" />
        <EntitySet Name=""NetWorthAccounts"" EntityType=""Brasafen.Galnozo.Server.Entity.NetWorthAccount"" />
        <EntitySet Name=""NetWorthAllocations"" EntityType=""Brasafen.Galnozo.Server.Entity.NetWorthAllocation"" />
        <EntitySet Name=""NetWorthSnapshots"" EntityType=""Brasafen.Galnozo.Server.Entity.vwNetWorthSnapshot"" />
        <EntitySet Name=""NetWorthSnapshotDatas"" EntityType=""Brasafen.Galnozo.Server.Entity.vwNetWorthSnapshotData"" />
        <EntitySet Name=""NetWorthSnapshotTotals"" EntityType=""Brasafen.Galnozo.Server.Entity.vwNetWorthSnapshotTotal"" />
        <EntitySet Name=""FDSDatas"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSData"" />
        <EntitySet Name=""FDSClients"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSClient"" />
        <EntitySet Name=""FDSClientPrimaries"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSClientPrimary"" />
        <EntitySet Name=""FDSClientServices"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSClientService"" />
        <EntitySet Name=""FDSEvents"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSEvent"" />
        <EntitySet Name=""FDSServices"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSService"" />
        <EntitySet Name=""FDSServicePackages"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSServicePackage"" />
        <EntitySet Name=""FDSServicePackageServices"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSServicePackageService"" />
        <EntitySet Name=""FDSAdvisers"" EntityType=""Brasafen.Galnozo.Server.Entity.FDSAdviser"" />
        <EntitySet Name=""FDSFees"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSFee"" />
        <EntitySet Name=""FDSCommissions"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSCommission"" />
        <EntitySet Name=""FDSClientFeeCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSClientFeeCategory"" />
        <EntitySet Name=""FDSClientSignatories"" EntityType=""Brasafen.Galnozo.Server.Entity.vwFDSClientSignatory"" />
        <EntitySet Name=""Documents"" EntityType=""Brasafen.Galnozo.Server.Entity.vwDocument"" />
        <EntitySet Name=""ChangeRequests"" EntityType=""Brasafen.Galnozo.Server.Entity.vwChangeRequest"" />
        <EntitySet Name=""ChangeRequestsPushBack"" EntityType=""Brasafen.Galnozo.Server.Entity.vwChangeRequestPushBack"" />
        <EntitySet Name=""DataPushHistory"" EntityType=""Brasafen.Galnozo.Server.Entity.vwDataPushHistory"" />
        <EntitySet Name=""Tasks"" EntityType=""Brasafen.Galnozo.Server.Entity.vwGalnozoTask"" />
        <EntitySet Name=""ActivityCategories"" EntityType=""Brasafen.Galnozo.Server.Entity.ActivityCategory"" />
        <EntitySet Name=""ActivitySubcategories"" EntityType=""Brasafen.Galnozo.Server.Entity.ActivitySubcategory"" />
        <EntitySet Name=""UserAudits"" EntityType=""Brasafen.Galnozo.Server.Entity.vwAudit"" />
        <EntitySet Name=""Users"" EntityType=""Brasafen.Galnozo.Server.Entity.vwUserRolePractice"" />
        <EntitySet Name=""Teams"" EntityType=""Brasafen.Galnozo.Server.Entity.vwTeam"" />
      </EntityContainer>
    </Schema>
  </edmx:DataServices>
</edmx:Edmx>";
        }
    }
}
#pragma warning restore 1591
