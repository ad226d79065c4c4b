/*
 * Runs before each HTTP GraphQL request is created. It tags the current activity with the licence
 * number and, when enabled, checks the application and database versions against the context.
 * Queries other than introspection are rejected when the licence lacks S3Api rights. The AgendaId
 * and YearId headers are copied into the request's global state. Every check throws a
 * GraphQLException with an error code, so a refused request never reaches the base interceptor or
 * execution.
 */
using HotChocolate.AspNetCore;
using HotChocolate.Execution;
using HotChocolate.Language;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Definition;
using Sollaren.S3Api.Definition.Extensions;
using Sollaren.S3Api.GraphQL.Extensions;
using System.Diagnostics;
using System.Text;

namespace Sollaren.S3Api.GraphQL.Interceptors;

public class HttpRequestInterceptor : DefaultHttpRequestInterceptor
{
	/// <summary>
	/// Provides the licence number, the licence flag, the application version and the database
	/// versions that the checks below read.
	/// </summary>
	private readonly IMonS3ApiContext _monS3ApiContext;
	private readonly IAssemblyInfoProvider _assemblyInfoProvider;
	/// <summary>
	/// Supplies VersionCheckEnabled and the three expected DB version numbers compared in
	/// CheckVersioningMismatch.
	/// </summary>
	private readonly IOptions<S3ApiConfig> _config;
	private readonly ILogger<HttpRequestInterceptor> _logger;
	
	/// <summary>
	/// Every dependency is required, and a null argument fails construction with
	/// ArgumentNullException.
	/// </summary>
	public HttpRequestInterceptor(IMonS3ApiContext monS3ApiContext, IAssemblyInfoProvider assemblyInfoProvider, IOptions<S3ApiConfig> config, ILogger<HttpRequestInterceptor> logger)
	{
		_monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
		_config = config ?? throw new ArgumentNullException(nameof(config));
		_assemblyInfoProvider = assemblyInfoProvider ?? throw new ArgumentNullException(nameof(assemblyInfoProvider));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
	}
	
	/// <summary>
	/// The steps run in a fixed order: version check, query rebuild and licence check, header copy,
	/// then the base call. Any GraphQLException thrown along the way stops the chain.
	/// </summary>
	public override async ValueTask OnCreateAsync(HttpContext context, IRequestExecutor requestExecutor, OperationRequestBuilder requestBuilder, CancellationToken cancellationToken)
	{
        // Log licence
        Activity.Current.AddTagToRequestActivity("LicenceNo",  _monS3ApiContext.LicenceNo);

		// Check Version Mismatch
		if (_config.Value.VersionCheckEnabled)
		{
	        context.TryGetAgendaGuid(out var agendaGuid);
			CheckVersioningMismatch(agendaGuid);
		}

		// Without a builder, neither the query text nor the licence check is applied.
		if (requestBuilder != null)
        {
			// Available only for building the question
			await using var ms = new MemoryStream();
			var request = requestBuilder.Build();
			await request
				.Document!
				.WriteToAsync(ms);
			// The parsed document is written back out as UTF-8 text. Both the introspection test
			// and the restored builder use that text.
			var query = Encoding.UTF8.GetString(ms.ToArray());

			// HotChocolate 15's Build() empties the builder: what it held is put back for the execution.
			requestBuilder.SetDocument(query).SetDocumentId(request.DocumentId).SetDocumentHash(request.DocumentHash)
				.SetOperationName(request.OperationName).SetExtensions(request.Extensions).SetFlags(request.Flags);
			// Only these two request kinds get variables restored: a single operation gets one
			// variable map back, and a batch gets its list of maps.
			if (request is OperationRequest single) requestBuilder.SetVariableValues(single.VariableValues);
			else if (request is VariableBatchRequest batch) requestBuilder.SetVariableValuesSet(batch.VariableValues);
	        
	        // Check L_S3API licence
	        if (!IsIntrospectionQuery(query) && !_monS3ApiContext.IsS3ApiLicence)
	        {
		        // The "N/A" fallback keeps the message readable when no licence number is known.
		        string message = $"License '{_monS3ApiContext.LicenceNo ?? "N/A"}' does not allow to use S3Api query.";
		        _logger.LogError(message);
		        // The INVALID_LICENSE code tells this rejection apart from the
		        // API_VERSIONING_MISSMATCH errors raised by the version check.
		        throw new GraphQLException(new Error(message, "INVALID_LICENSE"));
	        }
		}
		
        // Runs for every request that passes the checks, introspection included.
        GetRequestAgendaHeaders(context, requestBuilder);

		await base.OnCreateAsync(context, requestExecutor, requestBuilder, cancellationToken);
	}

    /// <summary>
    /// True only when the query names itself as introspection, parses, has at least one operation,
    /// and every operation selects nothing but __schema, __type or __typename at its top level.
    /// </summary>
    private static bool IsIntrospectionQuery(string query)
    {
        // A cheap text filter runs before parsing. A query without the text IntrospectionQuery,
        // for example as its operation name, is never exempt, even if it only reads __schema.
        if (!query.Contains("IntrospectionQuery"))
        {
            return false;
        }

        DocumentNode document;
        try
        {
            document = Utf8GraphQLParser.Parse(query);
        }
        catch (SyntaxException)
        {
            // Text that fails to parse counts as not introspection, so the licence check still
            // applies.
            return false;
        }

        var operations = document.Definitions.OfType<OperationDefinitionNode>().ToList();
        // One visited set is shared by all operations, so each named fragment is expanded once.
        var visited = new HashSet<string>(StringComparer.Ordinal);
        // Example: query IntrospectionQuery { __schema { types { name } } } passes, but adding a
        // top-level products field makes it fail. A document with no operations is not exempt.
        return operations.Count > 0
               && operations.All(o => HasOnlyIntrospectionFields(o.SelectionSet, document, visited));
    }

    /// <summary>
    /// Inspects only the level it is given, so fields nested inside __schema or __type are not
    /// examined. Inline fragments and fragment spreads at this level are followed recursively.
    /// </summary>
    private static bool HasOnlyIntrospectionFields(SelectionSetNode selectionSet, DocumentNode document, HashSet<string> visited)
    {
        foreach (var selection in selectionSet.Selections)
        {
            switch (selection)
            {
                case FieldNode field when field.Name.Value is "__schema" or "__type" or "__typename":
                    break;
                case InlineFragmentNode inline:
                    if (!HasOnlyIntrospectionFields(inline.SelectionSet, document, visited))
                    {
                        return false;
                    }
                    break;
                case FragmentSpreadNode spread:
                    // A name already in visited is being checked or has passed; a failure would
                    // already have returned false. Skipping it also stops endless recursion
                    // through fragments that spread each other.
                    if (!visited.Add(spread.Name.Value))
                    {
                        break;
                    }
                    var fragments = document.Definitions
                        .OfType<FragmentDefinitionNode>()
                        .Where(f => f.Name.Value == spread.Name.Value)
                        .ToList();
                    // A spread naming no defined fragment fails. If several fragments share the
                    // name, every one of them must pass.
                    if (fragments.Count == 0 || !fragments.All(f => HasOnlyIntrospectionFields(f.SelectionSet, document, visited)))
                    {
                        return false;
                    }
                    break;
                // Any other selection, such as a data field, makes the whole query
                // non-introspection.
                default:
                    return false;
            }
        }

        return true;
    }

    /// <summary>
    /// A missing header gives an empty value, so FirstOrDefault yields null for both the tag and
    /// the state entry. For a repeated header, only the first value is kept.
    /// </summary>
    private void GetRequestAgendaHeaders(HttpContext context, OperationRequestBuilder requestBuilder)
	{
		// Get header
		context.Request.Headers.TryGetValue("AgendaId", out var agendaId);
		context.Request.Headers.TryGetValue("YearId", out var yearId);

        // Log tags
        Activity.Current.AddTagToRequestActivity("AgendaId", agendaId.FirstOrDefault());
        Activity.Current.AddTagToRequestActivity("YearId", yearId.FirstOrDefault());

        // Each value is stored under the same key as its header, as a string or null.
        requestBuilder!.SetGlobalState("AgendaId", agendaId.FirstOrDefault());
		requestBuilder.SetGlobalState("YearId", yearId.FirstOrDefault());
	}
	
	/// <summary>
	/// Check Version Mismatch
	/// </summary>
	/// <param name="agendaGuid"></param>
	/// <exception cref="GraphQLException"></exception>
	private void CheckVersioningMismatch(Guid agendaGuid)
	{
		try
		{
			// Application versions are compared first. If they differ, the exception is thrown
			// before any DB version is read.
			var apiAppVersion = _monS3ApiContext.AppVersion;
			var appVersion = _assemblyInfoProvider.Version;
			if (appVersion != apiAppVersion)
			{
				_logger.LogWarning($"Versioning mismatch - API: {appVersion}, MS3: {apiAppVersion}");
				throw new GraphQLException(new Error($"The API version '{appVersion}' is different from the Money S3 version '{apiAppVersion}'. Please check the API update", "API_VERSIONING_MISSMATCH"));
			}
			
			// The configured AgendaDbVer is passed to GetDbVersion and is then also compared with
			// the value it returns.
			var dbVersion = _monS3ApiContext.GetDbVersion(agendaGuid, _config.Value.AgendaDbVer);
			// All three numbers must match. For example, config 10, 20, 30 against database 10,
			// 21, 30 fails, and both triples appear in the message in that order.
			if (dbVersion.ProgramDbVer != _config.Value.ProgramDbVer ||
			    dbVersion.AgendaDbVer != _config.Value.AgendaDbVer ||
			    dbVersion.ProgramApiDbVer != _config.Value.ProgramApiDbVer) 
			{
				var apiDbVer = $"{_config.Value.ProgramDbVer}, {_config.Value.AgendaDbVer}, {_config.Value.ProgramApiDbVer}";
				var dbVer = $"{dbVersion.ProgramDbVer}, {dbVersion.AgendaDbVer}, {dbVersion.ProgramApiDbVer}";
				_logger.LogWarning("DB versions mismatch - API: " + apiDbVer + ", MoneyS3: " + dbVer);
				throw new GraphQLException(new Error($"The DB version '{apiDbVer}' is different from the Money S3 DB version '{dbVer}'. Please check the API update", "API_VERSIONING_MISSMATCH"));
			}
		}
		catch(Exception ex)
		{
			// Mismatch errors are rethrown unchanged, so they are not wrapped a second time.
			if (ex is GraphQLException) throw;
			
			// Any other failure, such as one from GetDbVersion, is logged and turned into a
			// GraphQLException with the same code. The request is therefore refused rather than
			// run without the check.
			_logger.LogError($"Check versioning mismatch general error: {ex}");
			throw new GraphQLException(new Error($"Check versioning mismatch general error: {ex}, cannot create request.", "API_VERSIONING_MISSMATCH"));
		}
	}

}
