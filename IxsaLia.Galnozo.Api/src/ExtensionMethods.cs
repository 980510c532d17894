/*
 * Builds single-entity OData queries out of entity-set queries. For each entity type, one ByKey
 * takes a caller's name-to-value key map, turns it into a key string with the library serializer,
 * joins that string onto the source query's path, and wraps the path with the source's own context
 * in the entity's Single type. The other ByKey puts one practice number into a fresh map under
 * "PracticeID" and then does the same. Two cast helpers at the end re-type an existing
 * single-entity query to a slimmer type and keep its context. No fields are kept, so calls share
 * nothing but the context object they are given and may come in any order. Warning 1591, raised
 * for public members without XML comments, is off from here until the restore after the namespace.
 */
#pragma warning disable 1591

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    using System.Collections.Generic;
    
    /// <summary>
    /// C# requires extension methods to sit in a static, non-generic, non-nested class, which is
    /// why this class is static and cannot be instantiated. The compiler picks the ByKey overload
    /// from the element type of the query it is called on. A DataServiceQuery&lt;Client&gt;
    /// therefore gets the Client overloads and never the Account ones.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Takes the full key as name–value pairs. The names are compared with the default ordinal
        /// string comparer, so "practiceid" and "PracticeID" are separate entries, and the names
        /// must match the key names the service uses, letter for letter. The serializer sees the
        /// runtime type of each value, so a boxed int and a boxed long are different inputs to it.
        /// The literal null binds to this overload, because long cannot be null.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AccountSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Account> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            // C# evaluates arguments left to right, so the steps run in this order: source.Context
            // is read, the serializer builds the key string, GetKeyPath joins it to this query's
            // path, and the constructor runs last. A null source therefore fails on source.Context
            // before the keys are looked at. If the serializer throws, no AccountSingle is built.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AccountSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Serves sets keyed by PracticeID alone. ByKey(12) with an int literal binds here because
        /// int widens implicitly to long. A Dictionary argument, or the literal null, binds to the
        /// overload above.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AccountSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Account> source, long practiceID)
        {
            // A new map per call keeps lookups independent: two calls never share key state, and
            // no object the caller owns is read or written.
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // The indexer boxes practiceID as an Int64, so ByKey(12) hands {"PracticeID": 12L} to
            // the serializer, not a boxed int. On an empty map the indexer acts like Add; if the
            // name were already present it would overwrite instead of throwing.
            keys["PracticeID"] = practiceID;
            // From here the path is built exactly as in the map overload. ByKey(12) and ByKey(a
            // map holding only "PracticeID" → 12L) give equal paths for Account.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AccountSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The map is used only as the serializer's input during this call, and this method keeps
        /// no reference to it. One map can therefore be passed to several Address lookups in turn.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AddressSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Address> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            // The path string is finished before the constructor runs. Adding or removing entries
            // in the caller's map after the call does not change the returned AddressSingle.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AddressSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// No range check happens here. ByKey(0) or ByKey(-1) for Address builds a map holding 0L
        /// or -1L and a path for that value, and nothing in this method rejects it.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AddressSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Address> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // The literal "PracticeID" has to match the key name the service uses for Address. The
            // same literal is written out again in each long overload of this class, so renaming
            // that key means changing it in each of them.
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AddressSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// This overload is how to address an AgedDebtor key with more parts than PracticeID,
        /// because the map can hold as many name–value pairs as the key has. The long overload
        /// below can only name one part.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AgedDebtorSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AgedDebtor> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AgedDebtorSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A practiceID of long.MaxValue, 9223372036854775807, passes through unchanged. The method
        /// does no arithmetic on the value, so nothing between the argument and the map can
        /// overflow.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AgedDebtorSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AgedDebtor> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The context read here is the same reference the AgedDebtor set query holds, so the
            // single-entity query belongs to that context and not to a new one.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AgedDebtorSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The default comparer is ordinal and case-sensitive, so "PracticeId" and "PracticeID" are
        /// two separate entries in an Asset map. The map should spell each name exactly as the
        /// service's key does.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AssetSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Asset> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AssetSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Each call returns a new AssetSingle. Two calls with the same practiceID give two
        /// separate objects whose paths are equal.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AssetSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Asset> source, long practiceID)
        {
            // The map starts empty and receives exactly one entry, so the key string built from it
            // names PracticeID and nothing else.
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.AssetSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Two things are read from the source: its Context, which is read twice (once for the
        /// serializer and once for the constructor), and its path, which GetKeyPath extends. Both
        /// feed the returned BalanceComponentSingle.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.BalanceComponentSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.BalanceComponent> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.BalanceComponentSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// It makes no difference whether a variable or a literal is passed. ByKey(id) with id =
        /// 300L yields the map {"PracticeID": 300L} and the same path as ByKey(300).
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.BalanceComponentSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.BalanceComponent> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // GetKeyPath is called on the BalanceComponent set query itself, so the key is added
            // to that query's path and not to a path rebuilt from scratch.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.BalanceComponentSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// If keys is null, the reference goes straight to the serializer without a check here.
        /// What that call does with null decides the outcome for Client lookups.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Client> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The practice number for Client is not cast, scaled or converted; it is boxed exactly as
        /// it came in.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Client> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The serializer takes the context as an input when it formats the key, so the context
            // is needed before the path exists. The same context then goes to ClientSingle.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ClientInvoice needs its own overload because the type of an extension's this-parameter
        /// must match the query's element type. Generic classes are invariant in C#, so the Client
        /// overload does not apply to a DataServiceQuery&lt;ClientInvoice&gt;.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientInvoiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientInvoice> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientInvoiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(3) here yields {"PracticeID": 3L}. Since int widens to long before the map is
        /// filled, 3 and 3L produce the same map and the same path.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientInvoiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientInvoice> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ClientInvoiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A map holding extra entries that are not part of the key is still passed to the
        /// serializer as given. This method does not filter the map down to the key names of
        /// VwClientRanking.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRanking> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwClientRanking this overload names PracticeID as the whole key. If that view's key
        /// has further parts, a single entity can be reached only through the map overload above.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRanking> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The return type is fixed per overload as CommissionSingle, so the compiler checks at the
        /// call site that a Commission lookup is used as a Commission query.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.CommissionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.CommissionSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(long.MinValue) is accepted as it is. The map holds -9223372036854775808, and the
        /// method raises nothing of its own.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.CommissionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission> source, long practiceID)
        {
            // Building the map inside the method keeps the key name out of the callers' code, so
            // Commission callers pass only the number.
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.CommissionSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The entries are handed on in whatever order the dictionary enumerates them. This method
        /// does not sort or reorder the ContactDetail key parts.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContactDetailSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContactDetail> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContactDetailSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Calling this with a practice number and calling the map overload with {"PracticeID": n}
        /// lead to the same ContactDetail path. Either overload may be used where PracticeID is the
        /// complete key.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContactDetailSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContactDetail> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The key string is computed from the freshly built map inside this one expression, so
            // no later code can change the map before the path is fixed.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContactDetailSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// No copy of the map is made here. Its entries are read while the key string is built, and
        /// after that the ContributionLimitSingle depends only on the finished path and the
        /// context.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContributionLimitSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContributionLimit> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContributionLimitSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A value of 0 is not treated as "no key". ByKey(0) builds a real lookup path for
        /// PracticeID 0 on the ContributionLimit set.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContributionLimitSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContributionLimit> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If GetKeyPath or the serializer throws, the exception leaves this method unchanged;
            // there is no catch here and no partly built ContributionLimitSingle is returned.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ContributionLimitSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Dependant lookups by a full key come here. The keys parameter is a concrete
        /// Dictionary&lt;string, object&gt;, not an interface, so other map types must be copied
        /// into a Dictionary first.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.DependantSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Dependant> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.DependantSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The long overload and the map overload for Dependant can be told apart at compile time
        /// by argument type alone, so a call never binds ambiguously between them.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.DependantSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Dependant> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // Only one name is written, so the resulting key names PracticeID alone for Dependant.
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.DependantSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The source query's Context is passed on by reference, so the returned ExpenseSingle uses
        /// the very context object the Expense set query came from.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ExpenseSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Expense> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ExpenseSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// An int variable passed here is widened to long before the body runs, so the map never
        /// holds a boxed int even if the caller's id is an int.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ExpenseSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Expense> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path is computed from the source query's path plus this key. Two different
            // Expense set queries on the same context would therefore give paths that differ only
            // in their set part.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ExpenseSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For a Fee map, the value types matter as well as the names: the serializer receives each
        /// value as a boxed object, and its runtime type is what gets formatted.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FeeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fee> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FeeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Fee lookups by practice number create a fresh map per call, so repeated or parallel
        /// calls do not share a dictionary.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FeeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fee> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // This line mirrors the map overload exactly. A change to how Fee paths are built has
            // to be made in both places to keep the two overloads in step.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FeeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Extension syntax lets a caller write groups.ByKey(map) on a
        /// DataServiceQuery&lt;Group&gt;; the this-parameter receives that query as source.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.GroupSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Group> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.GroupSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// No default value is offered for practiceID, so a Group lookup always names an explicit
        /// number; ByKey() with no argument does not compile.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.GroupSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Group> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The new GroupSingle gets both pieces it needs in one constructor call: the context,
            // and the path that already includes the key.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.GroupSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Duplicate names are not possible in the map, because a Dictionary holds each name once;
        /// a second assignment to the same name replaces the first value before the Holding lookup
        /// is built.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.HoldingSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Holding> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.HoldingSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For Holding, the practice number is the only input. Nothing else about the source query,
        /// such as its element type, changes what goes into the map.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.HoldingSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Holding> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The key string is produced before GetKeyPath sees it. A failure while formatting is
            // raised inside the inner call, and GetKeyPath is then never reached.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.HoldingSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Callers with the key already in a Dictionary&lt;string, object&gt; can pass it straight
        /// in. Income keys are not converted or checked here.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.IncomeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Income> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.IncomeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(42) on the Income set produces the map {"PracticeID": 42L}; that map then flows
        /// into the same three calls as the map overload.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.IncomeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Income> source, long practiceID)
        {
            // A plain Dictionary with the default comparer is used, so the name lookup inside the
            // map is ordinal and case-sensitive, matching how the literal below is spelled.
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.IncomeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// An empty map is passed through like any other. This method does not reject it, so the
        /// serializer is the first to deal with an InsuranceCover key that has no parts.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsuranceCoverSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsuranceCover> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsuranceCoverSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Extreme values are stored as given: practiceID = -5 gives -5L in the map for
        /// InsuranceCover, with no sign check.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsuranceCoverSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsuranceCover> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The constructor is given source.Context rather than a context taken from elsewhere,
            // which ties the InsuranceCoverSingle to the context its set came from.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsuranceCoverSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The map overload for InsurancePolicy and its long overload share one path-building
        /// expression. They differ only in where the map comes from.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsurancePolicySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsurancePolicy> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsurancePolicySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Widening int to long is implicit and lossless, so ByKey(int.MaxValue) stores 2147483647L
        /// with no change in value.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsurancePolicySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsurancePolicy> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path is a string value by the time it is passed on, so later changes to the
            // source query object do not reach back into this InsurancePolicySingle.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InsurancePolicySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The map's values are used as they are: a string value for a numeric key name is passed
        /// to the serializer unchanged, and this method does no type check on Invoice keys.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InvoiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Invoice> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InvoiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Invoice lookups by number and by map produce the same type, InvoiceSingle, so code that
        /// receives the result does not need to know which overload built it.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InvoiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Invoice> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // The name is set through the indexer on a map that was just created, so this
            // assignment cannot collide with an earlier entry.
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.InvoiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// KeyFirmContact keys travel as a Dictionary&lt;string, object&gt;, so callers can mix
        /// value types, for example a long and a string, in one map when the key has several parts.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.KeyFirmContactSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.KeyFirmContact> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.KeyFirmContactSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Overload choice is made by the compiler. A call with a long, an int, a short or a byte
        /// lands here through implicit widening, while a Dictionary lands on the overload above.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.KeyFirmContactSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.KeyFirmContact> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The same context is both the serializer's input and the new object's owner, so the
            // key format and the query belong to one context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.KeyFirmContactSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For Liability, the whole lookup is one expression with no local state, so this overload
        /// allocates nothing of its own besides what its callees create.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LiabilitySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Liability> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LiabilitySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The practice number alone forms the Liability key here. Entities whose key has more
        /// parts need the map overload to avoid an incomplete key.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LiabilitySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Liability> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // Boxing happens at this assignment. practiceID = 7 becomes an object holding 7L,
            // which is what the serializer later reads.
            keys["PracticeID"] = practiceID;
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LiabilitySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A Loan map with a null value in it is passed on unchanged. This method does not check
        /// values for null.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LoanSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Loan> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LoanSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(1001) yields {"PracticeID": 1001L} and then a Loan path built from that single
        /// entry.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LoanSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Loan> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The LoanSingle built here is new on every call, so callers holding an earlier result
            // keep it unchanged.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.LoanSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwLoanLatest has its own overload pair, separate from Loan, because its query type is
        /// DataServiceQuery&lt;VwLoanLatest&gt;; the Loan overloads cannot bind to it.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatestSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatest> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatestSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The long overload gives VwLoanLatest the same one-number shortcut as the other sets,
        /// with PracticeID as the sole key name.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatestSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatest> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Context and key path are the two inputs the VwLoanLatestSingle gets. No other state
            // from the source query is carried over here.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatestSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For Member, the dictionary overload is the general form; the long overload below is a
        /// convenience wrapper over the same steps.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Member> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A Member lookup with 0 is not a special case: the map holds 0L and the path names key 0.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Member> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Read order matters only on failure. With a null source, the map is already built
            // when source.Context throws, so the map is simply discarded.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Passing the same map object to MemberAccount and Member lookups works, because this
        /// method keeps no reference to it after the call.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberAccountSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberAccount> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberAccountSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// MemberAccount lookups by number need no map from the caller; the one-entry map is built
        /// below and goes out of scope when the method returns.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberAccountSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberAccount> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The key string is joined to the source query's path by GetKeyPath. That is why the
            // lookup must start from the MemberAccount set query and not from a context alone.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.MemberAccountSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For OperatingStatement, a map holding only "PracticeID" gives the same result as the
        /// long overload. Further entries add further key parts to the string.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.OperatingStatementSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.OperatingStatement> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.OperatingStatementSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(long.MaxValue) on OperatingStatement stores 9223372036854775807L. There is no
        /// conversion to int that could truncate it.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.OperatingStatementSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.OperatingStatement> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If the service's key for this set were not PracticeID, this call would still build a
            // path; nothing here checks the name against the entity's key.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.OperatingStatementSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The PensionDetail map overload passes keys by reference into the serializer call. No
        /// defensive copy is made in this method.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.PensionDetailSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.PensionDetail> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.PensionDetailSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For PensionDetail, ByKey(8) and ByKey(8L) bind to this same overload and give identical
        /// maps.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.PensionDetailSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.PensionDetail> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The PensionDetailSingle constructor receives a path that already contains the key.
            // The key cannot be supplied to it separately afterwards.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.PensionDetailSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Quote keys are whatever the caller puts in the map. The method relies on the caller to
        /// name the parts correctly.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.QuoteSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Quote> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.QuoteSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The long overload for Quote hides the key name from callers. If that name changes on the
        /// service, only this method's literal needs to follow.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.QuoteSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Quote> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // GetKeyPath is an instance call on the Quote set query, so a null source would have
            // failed earlier, when source.Context was read for the serializer call.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.QuoteSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For SMSFHolding, as for the others, the map's contents decide the key and the source
        /// decides the set; nothing else goes into the path.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHoldingSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHolding> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHoldingSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A negative number such as -1 yields -1L in the SMSFHolding map. The method has no guard
        /// against ids outside any expected range.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHoldingSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHolding> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Each SMSFHolding result is independent of earlier results from the same source,
            // because no cache or lookup table is kept.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.SMSFHoldingSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// TaxReturn lookups by map accept composite keys. The map's entries are formatted together
        /// into one key string before the path is extended.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturnSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturnSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// With a single long the TaxReturn key has one part; ByKey(15) leads to a key string built
        /// from {"PracticeID": 15L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturnSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The TaxReturnSingle shares its context with the source set, so whatever the context
            // holds applies to both queries alike.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturnSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For WIP, keys with names the service does not know are not caught here; the map goes to
        /// the serializer unchanged.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIPSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIP> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIPSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// WIP by number: the value is boxed once into the map and is not copied or converted again
        /// inside this method.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIPSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIP> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The constructor is the last step; reaching it means both the key string and the path
            // were built without an exception.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIPSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwClientRankingsFeeCategory is matched by exact element type. A query over a related
        /// type such as VwClientRanking binds to that type's own overloads instead.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingsFeeCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingsFeeCategory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingsFeeCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The map for VwClientRankingsFeeCategory holds one entry; any other key parts that view
        /// may have are not filled in.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingsFeeCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingsFeeCategory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Left-to-right evaluation means source.Context is fetched before the nested
            // serializer call, matching the order used by every ByKey in this class.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientRankingsFeeCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwGroupRankingsFeeCategory keys come in as a prepared map. The method is a single return
        /// statement, so it has no branching and no early exit.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupRankingsFeeCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupRankingsFeeCategory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupRankingsFeeCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(9) for VwGroupRankingsFeeCategory stores 9L and goes on to the shared
        /// path-building expression.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupRankingsFeeCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupRankingsFeeCategory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path passed to the constructor is the set path extended with the key; nothing is
            // appended after the key.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupRankingsFeeCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// TotalFees_Category is used exactly as spelled, underscore included; the overload exists
        /// because that type has its own DataServiceQuery element type.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TotalFees_CategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TotalFees_Category> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TotalFees_CategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For TotalFees_Category the long overload gives the same path as passing {"PracticeID":
        /// n} to the map overload.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TotalFees_CategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TotalFees_Category> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // No state outlives this call apart from the returned TotalFees_CategorySingle, which
            // holds the path and the context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TotalFees_CategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Commission_Category is distinct from Commission for overload purposes. A
        /// DataServiceQuery&lt;Commission_Category&gt; never binds to the Commission overloads.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission_CategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission_Category> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission_CategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A Commission_Category practice number is stored unchanged; 0, negatives and
        /// long.MaxValue all pass through without checks.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission_CategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission_Category> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The inner serializer call sees only the one-entry map, so the key string cannot name
            // more than PracticeID.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Commission_CategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Fees_Category map lookups pass the caller's dictionary straight into the serializer,
        /// with no null or empty check first.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_Category> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(21) on Fees_Category yields {"PracticeID": 21L}; the call then proceeds like the
        /// map overload.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_Category> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The Fees_CategorySingle is created with the source context, so it and the set query
            // are tied to one context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Fees_Commission lookups take a full key map. This suits keys whose parts the caller
        /// knows but this class does not spell out.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CommissionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_Commission> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CommissionSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey on Fees_Commission with an int is resolved to this overload by implicit widening;
        /// no explicit cast is needed.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CommissionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_Commission> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result's path equals the set query's path extended with the formatted key, so
            // two Fees_Commission sets on one context give different paths for the same key.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Fees_CommissionSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwGroupPrimaryContact keys are not validated here. A wrong key name reaches the
        /// serializer as written.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupPrimaryContactSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupPrimaryContact> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupPrimaryContactSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The practice number for VwGroupPrimaryContact is boxed into a fresh map, so a caller's
        /// later changes to its own variable do not affect the map.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupPrimaryContactSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupPrimaryContact> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The constructor call sits last, after the key and path are built, so a
            // VwGroupPrimaryContactSingle always has a complete path when it exists.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupPrimaryContactSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwGroupTag the map overload is the route for a key of several parts. The caller
        /// supplies every part by name.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupTagSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupTag> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupTagSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwGroupTag by number: ByKey(2) gives {"PracticeID": 2L} and a path built from that one
        /// entry.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupTagSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupTag> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Nothing else on the source query is read besides its Context and the path GetKeyPath
            // extends.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGroupTagSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwClientTag has its own overload pair; a VwGroupTag query cannot use these because the
        /// element types differ.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientTagSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientTag> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientTagSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwClientTag, zero and negative numbers pass through without checks, exactly like
        /// positive ones.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientTagSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientTag> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If the serializer throws on the VwClientTag key, GetKeyPath and the constructor are
            // skipped and the exception reaches the caller.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwClientTagSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwRelationship keys are passed as the caller built them. The dictionary's ordinal
        /// comparer has already settled which names are distinct.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwRelationshipSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwRelationship> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwRelationshipSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(77) here stores 77L. The long type keeps large ids above int.MaxValue exact.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwRelationshipSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwRelationship> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwRelationshipSingle is new per call and carries the source's context by
            // reference.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwRelationshipSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For Trend, a map with the single entry "PracticeID" gives the same path as the long
        /// overload below.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TrendSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Trend> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TrendSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// The Trend practice number is not transformed; the path reflects exactly the value
        /// passed.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TrendSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Trend> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The key path is computed once and handed on; the TrendSingle does not recompute it
            // from the map.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TrendSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwSalesLead keys come from the caller. This method adds no names, so a composite key
        /// must be complete in the map passed in.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesLeadSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesLead> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesLeadSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(5) for VwSalesLead yields the map {"PracticeID": 5L} and then the shared
        /// expression.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesLeadSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesLead> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Context is passed twice in this expression, once to the serializer and once to the
            // constructor, so both parts use the source's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesLeadSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwSalesOpportunity, passing null as the map compiles and binds here; this method
        /// does not guard against it.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesOpportunitySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesOpportunity> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesOpportunitySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwSalesOpportunity by number: the map is local, and it is dropped when the method
        /// returns.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesOpportunitySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesOpportunity> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path joins the formatted key onto the source path; the returned
            // VwSalesOpportunitySingle then holds both path and context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesOpportunitySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwSalesPipeline map lookups share the pattern of the rest of the class: serializer, then
        /// GetKeyPath, then constructor.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipeline> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwSalesPipeline, an int id widens to long here, so ByKey(11) and ByKey(11L) are the
        /// same call.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipeline> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If the source is null, the NullReferenceException comes from reading source.Context,
            // after the map has been filled.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwSalesPipelineStage differs from VwSalesPipeline in element type, so it needs this
        /// separate overload.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStage> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStageSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(long.MaxValue) for VwSalesPipelineStage stores 9223372036854775807L with no
        /// overflow, since no arithmetic is done.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStage> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwSalesPipelineStageSingle is bound to the source's context, so it follows that
            // context's settings.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStageSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwMarketingList keys are not copied; the serializer reads them during the call, and this
        /// method keeps no reference afterwards.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingListSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingList> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingListSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwMarketingList the one-entry map makes PracticeID the full key in the path.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingListSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingList> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Each VwMarketingList call returns a fresh object; equal practice numbers give equal
            // paths in different objects.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingListSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwMarketingClient keys with several parts are all placed in the one map; the method does
        /// not take them as separate arguments.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClientSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClient> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClientSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(4) for VwMarketingClient yields {"PracticeID": 4L} and then the shared
        /// path-building expression.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClientSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClient> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The constructor receives the source context and the finished path; neither can be
            // swapped afterwards from here.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClientSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwProject, the map overload needs the exact key names. A misspelt name is passed on
        /// as written.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProject> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A VwProject practice number is boxed as long even when the caller holds it as an int.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProject> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // GetKeyPath runs on the VwProject set query, so the result's path starts with that
            // set's path.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwProjectStage has its own overload because the this-parameter type must match the
        /// query's element type exactly.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectStageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectStage> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectStageSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwProjectStage, ByKey(0) is accepted; the number is not checked against any range.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectStageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectStage> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // No exception handling wraps this expression, so serializer or path errors reach the
            // caller as they are thrown.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectStageSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ProjectRole keys are handed over as a Dictionary&lt;string, object&gt;; the caller
        /// decides both the names and the value types.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ProjectRoleSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ProjectRole> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ProjectRoleSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(6) on ProjectRole yields {"PracticeID": 6L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ProjectRoleSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ProjectRole> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The ProjectRoleSingle shares the context of the ProjectRole set query it came from.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ProjectRoleSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwProjectParticipant, a key with several parts has to come through this map
        /// overload, with every part named.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectParticipantSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectParticipant> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectParticipantSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwProjectParticipant by number: the map gets one entry, so the key string names
        /// PracticeID only.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectParticipantSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectParticipant> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The expression is the same as in the map overload, so the two VwProjectParticipant
            // overloads give the same path for the same key.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwProjectParticipantSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwActivity map lookups rely on the serializer to format the values; no formatting is
        /// done in this method.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwActivitySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwActivity> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwActivitySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// A VwActivity number of -10 is stored as -10L; there is no sign check.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwActivitySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwActivity> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result holds the source's context reference, not a copy of the context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwActivitySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthGroup keys are passed as given. The method's only work is composing the
        /// serializer, GetKeyPath and constructor calls.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthGroupSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthGroup> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthGroupSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwNetWorthGroup, ByKey(12) yields {"PracticeID": 12L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthGroupSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthGroup> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // A null source fails at source.Context here, after the VwNetWorthGroup map is already
            // built.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthGroupSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthData is separate from VwNetWorthGroup for overload purposes; each element type
        /// has its own pair.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthData> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwNetWorthData, int and long arguments both land here and give identical maps.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthData> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwNetWorthDataSingle path includes the key at the moment of the call; later
            // changes to the source do not alter it.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthLiveData lookups by map keep no reference to the map after the key string is
        /// built.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthLiveDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthLiveData> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthLiveDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(100) for VwNetWorthLiveData stores 100L under "PracticeID".
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthLiveDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthLiveData> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Context is read from the source twice in this expression; both reads feed this one
            // VwNetWorthLiveDataSingle.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthLiveDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For NetWorthAccount, the full-key overload accepts maps of any size; each entry becomes
        /// part of the key given to the serializer.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccountSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccount> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccountSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// NetWorthAccount by number gives a key with one part; other key parts, if the set has
        /// them, are left out.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccountSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccount> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The NetWorthAccountSingle is built last, after the path is complete.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccountSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// NetWorthAllocation map keys are case-sensitive because the dictionary uses the default
        /// ordinal comparer.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocation> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocationSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(3) for NetWorthAllocation yields {"PracticeID": 3L}, the same as passing that map
        /// to the overload above.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocation> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result is tied to the NetWorthAllocation set's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocationSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthSnapshot lookups through a map are the general form; the long overload below
        /// covers the one-part case.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshot> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwNetWorthSnapshot, a zero practice number still produces a path; nothing here
        /// treats 0 as missing.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshot> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwNetWorthSnapshotSingle is new per call.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthSnapshotData needs its own pair, since its query type differs from
        /// VwNetWorthSnapshot.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotData> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthSnapshotData by number: long.MinValue is stored unchanged as
        /// -9223372036854775808.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotData> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path for VwNetWorthSnapshotData is built from the source query's path and the
            // one-entry key string.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwNetWorthSnapshotTotal keys go straight to the serializer; this method adds or removes
        /// no names.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotTotalSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotTotal> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotTotalSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(1) for VwNetWorthSnapshotTotal yields {"PracticeID": 1L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotTotalSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotTotal> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The constructor runs only if the serializer and GetKeyPath both succeed.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshotTotalSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSData map lookups follow the shared pattern; the returned VwFDSDataSingle is also
        /// the input type of the cast helper near the end of the class.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSData> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSData, ByKey(n) gives a VwFDSDataSingle that CastToVwFDSDataSlim can then
        /// re-type.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSData> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The context passed here is the one the cast helper later reads from the
            // VwFDSDataSingle's source side.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSClient keys come in as a full map; composite keys must be complete in it.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClient> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSClient by number: ByKey(14) yields {"PracticeID": 14L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClient> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwFDSClientSingle keeps the source's context by reference.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSClientPrimary map lookups produce the single type that CastToVwFDSClientPrimarySlim
        /// accepts as its source.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimary> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSClientPrimary, the long overload's result can likewise be passed to the cast
        /// helper at the end.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimary> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path built here becomes the base that CastTo later extends when the result is
            // re-typed.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSClientService keys are not checked; the map reaches the serializer as given.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientServiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientService> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientServiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(2) for VwFDSClientService stores 2L.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientServiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientService> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result shares the VwFDSClientService set's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientServiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSEvent map keys are case-sensitive by the dictionary's default comparer.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEventSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEvent> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEventSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSEvent, a negative id passes through with no guard.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEventSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEvent> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // A new VwFDSEventSingle is returned per call.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEventSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSService and VwFDSClientService are different element types, so each has its own
        /// overload pair.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSService> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSService by number: ByKey(30) yields {"PracticeID": 30L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSService> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwFDSServiceSingle path ends with the key; nothing is appended after it here.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSServicePackage keys come in a caller-built map, passed by reference to the
        /// serializer.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackage> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSServicePackage, int arguments widen to long before the map is filled.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackage> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // Context and path go to the VwFDSServicePackageSingle constructor together, in one
            // call.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSServicePackageService has its own pair, separate from VwFDSServicePackage, because
        /// the element types differ.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageServiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageService> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageServiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(long.MaxValue) for VwFDSServicePackageService stores the value unchanged.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageServiceSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageService> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If the serializer throws for VwFDSServicePackageService, no result object is built.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageServiceSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// FDSAdviser map lookups take the key parts by name; a misspelt name reaches the
        /// serializer unchanged.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FDSAdviserSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FDSAdviser> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FDSAdviserSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// FDSAdviser by number: ByKey(9) yields {"PracticeID": 9L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FDSAdviserSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FDSAdviser> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The FDSAdviserSingle shares the source's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.FDSAdviserSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSFee keys are passed as given, with no null check on the map.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSFeeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSFee> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSFeeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSFee, ByKey(0) builds a path for PracticeID 0.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSFeeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSFee> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path is finished before the VwFDSFeeSingle is constructed.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSFeeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSCommission and VwFDSFee differ in element type, so the overloads do not overlap.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSCommissionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSCommission> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSCommissionSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSCommission by number stores a boxed long under "PracticeID".
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSCommissionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSCommission> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // A new VwFDSCommissionSingle is returned per call, tied to the source's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSCommissionSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSClientFeeCategory keys may hold several parts; all go into the one key string.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientFeeCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientFeeCategory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientFeeCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(5) for VwFDSClientFeeCategory yields {"PracticeID": 5L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientFeeCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientFeeCategory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result holds the set's context and the key path.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientFeeCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSClientSignatory map lookups use the shared serializer, GetKeyPath and constructor
        /// sequence.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSignatorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSignatory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSignatorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSClientSignatory, no range check is made on the number.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSignatorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSignatory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // A null source fails at source.Context, after the one-entry map is already built.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientSignatorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwDocument keys come straight from the caller; names must match the service's key names
        /// exactly, including case.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocumentSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocument> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocumentSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwDocument by number: ByKey(18) stores 18L.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocumentSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocument> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The VwDocumentSingle is new per call and shares the source's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocumentSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwChangeRequest lookups by map pass the dictionary by reference; no copy is taken here.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequest> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwChangeRequest, int and long arguments give the same map.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequest> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path ends with the formatted key for VwChangeRequest.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwChangeRequestPushBack needs its own pair, since its element type differs from
        /// VwChangeRequest.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestPushBackSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestPushBack> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestPushBackSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(-3) for VwChangeRequestPushBack stores -3L without a check.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestPushBackSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestPushBack> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result shares the context of the VwChangeRequestPushBack set.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwChangeRequestPushBackSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwDataPushHistory keys are passed to the serializer in the dictionary's own enumeration
        /// order.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDataPushHistorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDataPushHistory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDataPushHistorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwDataPushHistory by number: ByKey(60) yields {"PracticeID": 60L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDataPushHistorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDataPushHistory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If GetKeyPath throws, the VwDataPushHistorySingle is not built.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDataPushHistorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Looks up one VwGalnozoTask by its full key map. The rules on the Account dictionary
        /// overload apply.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGalnozoTaskSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGalnozoTask> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            // The caller's map is read while the key string is built; no reference to it is kept
            // in the VwGalnozoTaskSingle.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGalnozoTaskSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Looks up a VwGalnozoTask by PracticeID alone. This fits only where PracticeID is the
        /// whole key.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGalnozoTaskSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGalnozoTask> source, long practiceID)
        {
            // A fresh map per call means concurrent VwGalnozoTask lookups never share a
            // dictionary.
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // ByKey(25) stores 25L, boxed as an Int64.
            keys["PracticeID"] = practiceID;
            // From here the path is built exactly as in the map overload above.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwGalnozoTaskSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ActivityCategory keys come in a caller-built map; this method adds no names of its own.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivityCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivityCategory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivityCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For ActivityCategory, ByKey(0) still builds a path; 0 is not treated as missing.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivityCategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivityCategory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The ActivityCategorySingle shares the source's context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivityCategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ActivitySubcategory differs from ActivityCategory in element type, so it has its own
        /// pair.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivitySubcategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivitySubcategory> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivitySubcategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ActivitySubcategory by number: ByKey(2) yields {"PracticeID": 2L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivitySubcategorySingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivitySubcategory> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The path is computed before the constructor runs.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.ActivitySubcategorySingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwAudit map lookups pass keys without validation.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwAuditSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwAudit> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwAuditSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwAudit, long.MaxValue passes through unchanged.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwAuditSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwAudit> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // A new VwAuditSingle is returned per call.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwAuditSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwUserRolePractice keys are case-sensitive in the map.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwUserRolePracticeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwUserRolePractice> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwUserRolePracticeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwUserRolePractice by number: int arguments widen to long.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwUserRolePracticeSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwUserRolePractice> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result holds the source's context reference.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwUserRolePracticeSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwTeam keys may hold several parts; the map carries all of them.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwTeamSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwTeam> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwTeamSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// ByKey(8) for VwTeam yields {"PracticeID": 8L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwTeamSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwTeam> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // If the serializer throws for VwTeam, the exception reaches the caller and no
            // VwTeamSingle is built.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwTeamSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// VwFDSDataSlim lookups by map reach the slim type directly from a VwFDSDataSlim set,
        /// without going through the cast helper below.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlimSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlim> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlimSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSDataSlim by number, the map and path are built as for the other sets.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlimSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlim> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // This result has the same type as the one CastToVwFDSDataSlim returns, but its path
            // comes from a VwFDSDataSlim set, not from a cast.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlimSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Re-types an existing VwFDSData single-entity query as VwFDSDataSlim, instead of looking
        /// it up again by key. It extends the source's own path rather than building a key path.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlimSingle CastToVwFDSDataSlim(this global::Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSData> source)
        {
            // CastTo builds a new single-entity query whose path adds a type segment for
            // VwFDSDataSlim to the source's path. The source query itself is left as it was.
            global::Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlim> query = source.CastTo<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlim>();
            // GetPath(null) returns the cast query's path with no further segment appended. The
            // constructor takes source.Context, so the slim query stays on the original context.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSDataSlimSingle(source.Context, query.GetPath(null));
        }
        
        /// <summary>
        /// VwFDSClientPrimarySlim lookups by map give the slim type straight from its own set
        /// query.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlimSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlim> source, System.Collections.Generic.Dictionary<string, object> keys)
        {
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlimSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// For VwFDSClientPrimarySlim by number, ByKey(4) yields {"PracticeID": 4L}.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlimSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlim> source, long practiceID)
        {
            System.Collections.Generic.Dictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            keys["PracticeID"] = practiceID;
            // The result has the same type that CastToVwFDSClientPrimarySlim returns, but its path
            // comes from its own set and a key, not from a cast.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlimSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        
        /// <summary>
        /// Re-types a VwFDSClientPrimary single-entity query as VwFDSClientPrimarySlim and keeps
        /// the path that already selects the entity. A null source fails at the CastTo call, before
        /// any context is read.
        /// </summary>
        public static IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlimSingle CastToVwFDSClientPrimarySlim(this global::Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimary> source)
        {
            // CastTo is called first, so its type segment is in place before the path is read. The
            // source query object itself is not changed.
            global::Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlim> query = source.CastTo<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlim>();
            // The new VwFDSClientPrimarySlimSingle is given the original source's context together
            // with the cast path, with nothing appended after the type segment.
            return new IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSClientPrimarySlimSingle(source.Context, query.GetPath(null));
        }
    }
}
#pragma warning restore 1591
