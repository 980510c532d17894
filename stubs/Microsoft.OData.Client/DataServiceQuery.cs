// Stand-in for Microsoft.OData.Client's queries (Microsoft.OData.Client is served for net8 only).
// A DataServiceQuery<T> is a LINQ query over one entity set. ExecuteAsync turns its Where, OrderBy,
// Skip and Take calls into $filter, $orderby, $skip and $top, sends the GET through its context and
// reads the JSON "value" array with Newtonsoft.Json. Single-entity queries (DataServiceQuerySingle)
// are only declared.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Microsoft.OData.Client
{
    public abstract class DataServiceQuery : IQueryable
    {
        public abstract Expression Expression { get; }
        public abstract IQueryProvider Provider { get; }
        public abstract Type ElementType { get; }

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException("Use ExecuteAsync.");
        }
    }

    public class DataServiceQuery<TElement> : DataServiceQuery, IOrderedQueryable<TElement>
    {
        private readonly QueryProvider _provider;

        internal DataServiceQuery(DataServiceContext context, string entitySetName)
        {
            _provider = new QueryProvider(context, entitySetName);
            Expression = System.Linq.Expressions.Expression.Constant(this);
        }

        internal DataServiceQuery(QueryProvider provider, Expression expression)
        {
            _provider = provider;
            Expression = expression;
        }

        public override Expression Expression { get; }
        public override IQueryProvider Provider => _provider;
        public override Type ElementType => typeof(TElement);
        public DataServiceContext Context => _provider.Context;

        public IEnumerator<TElement> GetEnumerator()
        {
            throw new NotSupportedException("Use ExecuteAsync.");
        }

        /// <summary>
        /// This throws; the library's GetKeyPath returns a path to the entity with the given key.
        /// </summary>
        public string GetKeyPath(string keyString)
        {
            throw new NotSupportedException();
        }

        private Uri RequestUri => new QueryTranslator(Expression).BuildUri(new Uri(Context.BaseUri, _provider.EntitySetName));

        public async Task<QueryOperationResponse<TElement>> ExecuteAsync()
        {
            var request = new HttpRequestMessage(HttpMethod.Get, RequestUri);
            request.Headers.TryAddWithoutValidation("Accept", "application/json");
            request.Headers.TryAddWithoutValidation("OData-Version", "4.0");
            using (var response = await Context.SendAsync(request))
            {
                var body = await response.Content.ReadAsStringAsync();
                // A failed status raises InvalidOperationException here, where the library raises
                // DataServiceQueryException.
                if (!response.IsSuccessStatusCode)
                {
                    throw new InvalidOperationException($"OData request {request.RequestUri} failed - status: {(int)response.StatusCode} {response.ReasonPhrase}: {body}");
                }

                // Newtonsoft.Json matches fields by property name and ignores OriginalName, and
                // any next-page link in the body is dropped. The library maps names through
                // OriginalName and exposes further pages through GetContinuation.
                var feed = JsonConvert.DeserializeObject<Feed>(body, new JsonSerializerSettings { DateParseHandling = DateParseHandling.DateTimeOffset });
                return new QueryOperationResponse<TElement>(feed?.Value ?? new List<TElement>());
            }
        }

        private class Feed
        {
            [JsonProperty("value")]
            public List<TElement> Value { get; set; }
        }
    }

    public class QueryOperationResponse<T> : IEnumerable<T>
    {
        private readonly IList<T> _results;

        internal QueryOperationResponse(IList<T> results)
        {
            _results = results;
        }

        public IEnumerator<T> GetEnumerator() => _results.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal class QueryProvider : IQueryProvider
    {
        public QueryProvider(DataServiceContext context, string entitySetName)
        {
            Context = context;
            EntitySetName = entitySetName;
        }

        public DataServiceContext Context { get; }
        public string EntitySetName { get; }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new DataServiceQuery<TElement>(this, expression);

        public IQueryable CreateQuery(Expression expression) => throw new NotSupportedException();

        public TResult Execute<TResult>(Expression expression) => throw new NotSupportedException("Use ExecuteAsync.");

        public object Execute(Expression expression) => throw new NotSupportedException("Use ExecuteAsync.");
    }

    /// <summary>Writes the query operators applied to a root query as OData query options.</summary>
    internal class QueryTranslator
    {
        private readonly List<string> _filters = new List<string>();
        private string _orderBy;
        private int? _skip;
        private int? _top;

        public QueryTranslator(Expression expression)
        {
            var calls = new Stack<MethodCallExpression>();
            while (expression is MethodCallExpression call)
            {
                calls.Push(call);
                expression = call.Arguments[0];
            }

            while (calls.Count > 0)
            {
                Apply(calls.Pop());
            }
        }

        public Uri BuildUri(Uri entitySetUri)
        {
            var options = new List<string>();
            if (_filters.Count > 0)
            {
                options.Add("$filter=" + Uri.EscapeDataString(string.Join(" and ", _filters)));
            }

            if (_orderBy != null)
            {
                options.Add("$orderby=" + Uri.EscapeDataString(_orderBy));
            }

            if (_skip.HasValue)
            {
                options.Add("$skip=" + _skip);
            }

            if (_top.HasValue)
            {
                options.Add("$top=" + _top);
            }

            return options.Count == 0 ? entitySetUri : new Uri(entitySetUri + "?" + string.Join("&", options));
        }

        private void Apply(MethodCallExpression call)
        {
            if (call.Method.DeclaringType != typeof(Queryable))
            {
                throw new NotSupportedException($"The method '{call.Method.Name}' is not supported.");
            }

            // Only Where, OrderBy, Skip and Take are translated; the library also handles Select,
            // OrderByDescending, ThenBy and other operators.
            switch (call.Method.Name)
            {
                case nameof(Queryable.Where):
                    var predicate = Lambda(call);
                    _filters.Add(Filter(predicate.Body, predicate.Parameters[0]));
                    break;
                case nameof(Queryable.OrderBy):
                    var key = Lambda(call);
                    _orderBy = Member(key.Body, key.Parameters[0]);
                    break;
                case nameof(Queryable.Skip):
                    _skip = (int)Evaluate(call.Arguments[1]);
                    break;
                case nameof(Queryable.Take):
                    _top = (int)Evaluate(call.Arguments[1]);
                    break;
                default:
                    throw new NotSupportedException($"The method '{call.Method.Name}' is not supported.");
            }
        }

        private static LambdaExpression Lambda(MethodCallExpression call)
        {
            return (LambdaExpression)((UnaryExpression)call.Arguments[1]).Operand;
        }

        /// <summary>
        /// Only gt, lt and and are mapped; the library also translates ==, !=, &gt;=, &lt;=, || and
        /// other operators.
        /// </summary>
        private static readonly Dictionary<ExpressionType, string> Operators = new Dictionary<ExpressionType, string>
        {
            [ExpressionType.GreaterThan] = "gt",
            [ExpressionType.LessThan] = "lt",
            [ExpressionType.AndAlso] = "and",
        };

        private static string Filter(Expression node, ParameterExpression parameter)
        {
            if (!UsesParameter(node, parameter))
            {
                return ODataUriUtils.ConvertToUriLiteral(Evaluate(node), ODataVersion.V4);
            }

            if (node is BinaryExpression binary && Operators.TryGetValue(node.NodeType, out var op))
            {
                return Filter(binary.Left, parameter) + " " + op + " " + Filter(binary.Right, parameter);
            }

            return Member(node, parameter);
        }

        private static string Member(Expression node, ParameterExpression parameter)
        {
            while (node.NodeType == ExpressionType.Convert || node.NodeType == ExpressionType.ConvertChecked)
            {
                node = ((UnaryExpression)node).Operand;
            }

            // Only direct members of the lambda parameter are accepted; the library also writes
            // nested members as paths such as A/B.
            if (node is MemberExpression member && member.Expression == parameter)
            {
                return member.Member.GetCustomAttribute<OriginalNameAttribute>()?.OriginalName ?? member.Member.Name;
            }

            throw new NotSupportedException($"The expression '{node}' is not supported.");
        }

        private static bool UsesParameter(Expression node, ParameterExpression parameter)
        {
            var finder = new ParameterFinder(parameter);
            finder.Visit(node);
            return finder.Found;
        }

        private static object Evaluate(Expression node)
        {
            return Expression.Lambda(node).Compile().DynamicInvoke();
        }

        private class ParameterFinder : ExpressionVisitor
        {
            private readonly ParameterExpression _parameter;

            public ParameterFinder(ParameterExpression parameter)
            {
                _parameter = parameter;
            }

            public bool Found { get; private set; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found |= node == _parameter;
                return node;
            }
        }
    }

    public class DataServiceQuerySingle<TElement>
    {
        /// <summary>
        /// path is dropped here; the library's single-entity queries keep it and build their
        /// request URI from it.
        /// </summary>
        public DataServiceQuerySingle(DataServiceContext context, string path)
        {
            Context = context;
        }

        public DataServiceQuerySingle(DataServiceContext context, string path, bool isComposable) : this(context, path)
        {
        }

        public DataServiceQuerySingle(DataServiceQuerySingle<TElement> query) : this(query.Context, null)
        {
        }

        public DataServiceContext Context { get; }

        public string GetPath(string nextSegment)
        {
            throw new NotSupportedException();
        }

        public DataServiceQuerySingle<TResult> CastTo<TResult>()
        {
            throw new NotSupportedException();
        }
    }
}
