// Entity types of the Galnozo schema (Container.cs) that the generated client names, with only the
// members the generated code sets; Client carries every schema property (see Client.cs).
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    [Microsoft.OData.Client.OriginalNameAttribute("ActivityCategory")]
    public partial class ActivityCategory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("ActivitySubcategory")]
    public partial class ActivitySubcategory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("AgedDebtor")]
    public partial class AgedDebtor : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Asset")]
    public partial class Asset : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("BalanceComponent")]
    public partial class BalanceComponent : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("ClientInvoice")]
    public partial class ClientInvoice : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Commission")]
    public partial class Commission : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("ContactDetail")]
    public partial class ContactDetail : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("ContributionLimit")]
    public partial class ContributionLimit : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Dependant")]
    public partial class Dependant : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Expense")]
    public partial class Expense : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Fee")]
    public partial class Fee : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Group")]
    public partial class Group : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Holding")]
    public partial class Holding : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Income")]
    public partial class Income : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("InsuranceCover")]
    public partial class InsuranceCover : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("InsurancePolicy")]
    public partial class InsurancePolicy : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Invoice")]
    public partial class Invoice : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("KeyFirmContact")]
    public partial class KeyFirmContact : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Liability")]
    public partial class Liability : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Loan")]
    public partial class Loan : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Member")]
    public partial class Member : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("MemberAccount")]
    public partial class MemberAccount : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("NetWorthAccount")]
    public partial class NetWorthAccount : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("NetWorthAllocation")]
    public partial class NetWorthAllocation : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("OperatingStatement")]
    public partial class OperatingStatement : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("PensionDetail")]
    public partial class PensionDetail : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("ProjectRole")]
    public partial class ProjectRole : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Quote")]
    public partial class Quote : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("Trend")]
    public partial class Trend : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("WIP")]
    public partial class WIP : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwActivity")]
    public partial class VwActivity : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwAudit")]
    public partial class VwAudit : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwChangeRequest")]
    public partial class VwChangeRequest : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwChangeRequestPushBack")]
    public partial class VwChangeRequestPushBack : Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Every class here that declares members has PracticeID. With the QueryTranslator shown,
        /// Where(x =&gt; x.PracticeID &gt; 5) gives $filter=PracticeID gt 5 before escaping. The
        /// property name is used as written, because no OriginalName attribute sits on it. When
        /// ExecuteAsync reads the feed, a missing field leaves 0, and a JSON null throws a
        /// JsonSerializationException because a long cannot hold null.
        /// </summary>
        public long PracticeID { get; set; }
        /// <summary>
        /// x.GalnozoCode == 7 is not translated: Equal has no entry in Operators, so Filter hands
        /// the node to Member, which throws NotSupportedException. A range such as x.GalnozoCode
        /// &gt; 6 &amp;&amp; x.GalnozoCode &lt; 8 gives GalnozoCode gt 6 and GalnozoCode lt 8.
        /// </summary>
        public long GalnozoCode { get; set; }
        /// <summary>
        /// OrderBy(x =&gt; x.ChangeRequestID) gives $orderby=ChangeRequestID. The translator has no
        /// OrderByDescending or ThenBy, so only one ascending key is sent, and a second OrderBy
        /// call replaces the first.
        /// </summary>
        public long ChangeRequestID { get; set; }
        /// <summary>
        /// A captured local works on the right side: with id = 3, x.ChangeRequestCategoryID &gt; id
        /// has no parameter on its right, so Evaluate compiles and runs that side and the literal 3
        /// is written.
        /// </summary>
        public long ChangeRequestCategoryID { get; set; }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwClientRanking")]
    public partial class VwClientRanking : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwClientRankingsFeeCategory")]
    public partial class VwClientRankingsFeeCategory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwClientTag")]
    public partial class VwClientTag : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwDataPushHistory")]
    public partial class VwDataPushHistory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwDocument")]
    public partial class VwDocument : Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Filter translates each side as written rather than flipping the comparison, so 5 &lt;
        /// x.PracticeID gives 5 lt PracticeID.
        /// </summary>
        public long PracticeID { get; set; }
        /// <summary>
        /// Two Where calls are joined: Where(x =&gt; x.PracticeID &gt; 1).Where(x =&gt;
        /// x.DocumentID &lt; 100) gives $filter=PracticeID gt 1 and DocumentID lt 100, escaped as
        /// one option.
        /// </summary>
        public long DocumentID { get; set; }
        /// <summary>
        /// Adding Skip(20).Take(10) after a Where appends $skip=20&amp;$top=10 after the $filter
        /// option. Both counts come from evaluating the argument, so a computed count works as
        /// well.
        /// </summary>
        public long DocumentCategoryID { get; set; }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClient")]
    public partial class VwFDSClient : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientFeeCategory")]
    public partial class VwFDSClientFeeCategory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientPrimary")]
    public partial class VwFDSClientPrimary : Microsoft.OData.Client.BaseEntityType
    {
        public long PracticeID { get; set; }
        /// <summary>
        /// Comparing this long to an int local still works: C# widens the local with a Convert
        /// node, and Evaluate runs that whole side, giving a long literal.
        /// </summary>
        public long GalnozoCode { get; set; }
        /// <summary>
        /// A bool member alone is a valid predicate: Where(x =&gt; x.DisclosureStatementRequired)
        /// reaches Member and yields $filter=DisclosureStatementRequired. Negating it with ! gives
        /// a Not node, which Member rejects with NotSupportedException.
        /// </summary>
        public bool DisclosureStatementRequired { get; set; }
        /// <summary>
        /// x.IsPrimaryContact &amp;&amp; x.PracticeID &gt; 5 maps through the AndAlso entry to
        /// IsPrimaryContact and PracticeID gt 5. A || has no entry in Operators, so it reaches
        /// Member and fails there.
        /// </summary>
        public bool IsPrimaryContact { get; set; }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientSignatory")]
    public partial class VwFDSClientSignatory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSData")]
    public partial class VwFDSData : Microsoft.OData.Client.BaseEntityType
    {
        public long PracticeID { get; set; }
        /// <summary>
        /// Where no exact match exists, Newtonsoft.Json matches JSON field names to these
        /// properties ignoring case, so a field named fdsDataId still fills FDSDataID. JSON fields
        /// with no matching property are skipped.
        /// </summary>
        public long FDSDataID { get; set; }
        public long GalnozoCode { get; set; }
        public long GalnozoGroupCode { get; set; }
        /// <summary>
        /// ExecuteAsync parses dates with DateParseHandling.DateTimeOffset, so the offset sent by
        /// the service is kept. In a filter, x.FDSPeriodEndDate &lt; cutoff is still a LessThan
        /// node even though it goes through the type's operator method, and
        /// ODataUriUtils.ConvertToUriLiteral writes the captured cutoff as an ISO 8601 literal.
        /// </summary>
        public System.DateTimeOffset FDSPeriodEndDate { get; set; }
        /// <summary>
        /// Unlike the long IDs, this is an int. x.FDSStatusID &gt; 2 is written FDSStatusID gt 2,
        /// and a JSON value outside the int range fails when the feed is read.
        /// </summary>
        public int FDSStatusID { get; set; }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwGalnozoTask")]
    public partial class VwGalnozoTask : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwGroupPrimaryContact")]
    public partial class VwGroupPrimaryContact : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwGroupRankingsFeeCategory")]
    public partial class VwGroupRankingsFeeCategory : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwGroupTag")]
    public partial class VwGroupTag : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwLoanLatest")]
    public partial class VwLoanLatest : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwMarketingClient")]
    public partial class VwMarketingClient : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwMarketingList")]
    public partial class VwMarketingList : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthData")]
    public partial class VwNetWorthData : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthGroup")]
    public partial class VwNetWorthGroup : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthLiveData")]
    public partial class VwNetWorthLiveData : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthSnapshot")]
    public partial class VwNetWorthSnapshot : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthSnapshotData")]
    public partial class VwNetWorthSnapshotData : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthSnapshotTotal")]
    public partial class VwNetWorthSnapshotTotal : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwProject")]
    public partial class VwProject : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwProjectParticipant")]
    public partial class VwProjectParticipant : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwProjectStage")]
    public partial class VwProjectStage : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwRelationship")]
    public partial class VwRelationship : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwSalesLead")]
    public partial class VwSalesLead : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwSalesOpportunity")]
    public partial class VwSalesOpportunity : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwSalesPipeline")]
    public partial class VwSalesPipeline : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwSalesPipelineStage")]
    public partial class VwSalesPipelineStage : Microsoft.OData.Client.BaseEntityType { }

    [Microsoft.OData.Client.OriginalNameAttribute("vwTeam")]
    public partial class VwTeam : Microsoft.OData.Client.BaseEntityType
    {
        public long PracticeID { get; set; }
        /// <summary>
        /// OrderBy(x =&gt; x.TeamID).Take(1) sends $orderby=TeamID&amp;$top=1. The result is a
        /// list, and it is empty rather than null when the body has no value array.
        /// </summary>
        public long TeamID { get; set; }
        /// <summary>
        /// OrderBy(x =&gt; x.Created) sends $orderby=Created, which is an ascending sort, and the
        /// offset read from JSON is kept as parsed.
        /// </summary>
        public System.DateTimeOffset Created { get; set; }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwUserRolePractice")]
    public partial class VwUserRolePractice : Microsoft.OData.Client.BaseEntityType
    {
        public long PracticeID { get; set; }
        /// <summary>
        /// A JSON null here throws when ExecuteAsync reads the feed, because a bool cannot hold
        /// null; a missing field leaves false.
        /// </summary>
        public bool Enabled { get; set; }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("AssetSingle")]
    public partial class AssetSingle : Microsoft.OData.Client.DataServiceQuerySingle<Asset>
    {
        /// <summary>
        /// Context and path go to the base. With the DataServiceQuerySingle shown, only the context
        /// is kept, and GetPath and CastTo throw NotSupportedException, so an instance cannot yet
        /// be composed into a request.
        /// </summary>
        public AssetSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("BalanceComponentSingle")]
    public partial class BalanceComponentSingle : Microsoft.OData.Client.DataServiceQuerySingle<BalanceComponent>
    {
        public BalanceComponentSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("ClientSingle")]
    public partial class ClientSingle : Microsoft.OData.Client.DataServiceQuerySingle<Client>
    {
        public ClientSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("FeeSingle")]
    public partial class FeeSingle : Microsoft.OData.Client.DataServiceQuerySingle<Fee>
    {
        public FeeSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("GroupSingle")]
    public partial class GroupSingle : Microsoft.OData.Client.DataServiceQuerySingle<Group>
    {
        public GroupSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("MemberSingle")]
    public partial class MemberSingle : Microsoft.OData.Client.DataServiceQuerySingle<Member>
    {
        public MemberSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("MemberAccountSingle")]
    public partial class MemberAccountSingle : Microsoft.OData.Client.DataServiceQuerySingle<MemberAccount>
    {
        public MemberAccountSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwSalesLeadSingle")]
    public partial class VwSalesLeadSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwSalesLead>
    {
        public VwSalesLeadSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientSingle")]
    public partial class VwFDSClientSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClient>
    {
        public VwFDSClientSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientPrimarySingle")]
    public partial class VwFDSClientPrimarySingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClientPrimary>
    {
        public VwFDSClientPrimarySingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientServiceSingle")]
    public partial class VwFDSClientServiceSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClientService>
    {
        /// <summary>
        /// Like the other Single constructors here, this only forwards its arguments; nothing
        /// checks that path is non-null or matches an entity set.
        /// </summary>
        public VwFDSClientServiceSingle(Microsoft.OData.Client.DataServiceContext context, string path) : base(context, path) { }
    }
}
