/*
 * Typed OData client query wrappers for three entity types, each targeting a query that yields a
 * single entity. Every constructor only forwards its arguments to the base DataServiceQuerySingle,
 * which does all the work.
 */
using Microsoft.OData.Client;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// The attribute maps this class to the camel-cased name used in the service metadata.
    /// </summary>
    [OriginalName("vwNetWorthSnapshotDataSingle")]
    public class VwNetWorthSnapshotDataSingle : DataServiceQuerySingle<VwNetWorthSnapshotData>
    {
        public VwNetWorthSnapshotDataSingle(DataServiceContext context, string path) : base(context, path) { }
        /// <summary>
        /// isComposable tells the base query whether further query operations may be appended to
        /// the path.
        /// </summary>
        public VwNetWorthSnapshotDataSingle(DataServiceContext context, string path, bool isComposable) : base(context, path, isComposable) { }
        /// <summary>
        /// Wraps an existing single query of the same element type in this named type.
        /// </summary>
        public VwNetWorthSnapshotDataSingle(DataServiceQuerySingle<VwNetWorthSnapshotData> query) : base(query) { }
    }

    [OriginalName("vwNetWorthSnapshotTotalSingle")]
    public class VwNetWorthSnapshotTotalSingle : DataServiceQuerySingle<VwNetWorthSnapshotTotal>
    {
        public VwNetWorthSnapshotTotalSingle(DataServiceContext context, string path) : base(context, path) { }
        public VwNetWorthSnapshotTotalSingle(DataServiceContext context, string path, bool isComposable) : base(context, path, isComposable) { }
        public VwNetWorthSnapshotTotalSingle(DataServiceQuerySingle<VwNetWorthSnapshotTotal> query) : base(query) { }
    }

    [OriginalName("vwFDSDataSingle")]
    public class VwFDSDataSingle : DataServiceQuerySingle<VwFDSData>
    {
        public VwFDSDataSingle(DataServiceContext context, string path) : base(context, path) { }
        public VwFDSDataSingle(DataServiceContext context, string path, bool isComposable) : base(context, path, isComposable) { }
        public VwFDSDataSingle(DataServiceQuerySingle<VwFDSData> query) : base(query) { }
    }
}
