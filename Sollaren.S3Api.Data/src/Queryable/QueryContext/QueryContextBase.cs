/*
 * Runs MonS3 queries and inserts for one entity type and returns the results wrapped. Execute
 * reads the matching rows through GetTableEntities and builds one entity per row with the model
 * mapper. It then returns an Any flag, a count, one wrapper or a sequence of wrappers. AddAsync
 * maps a wrapper's original entity to a value list and inserts it. Derived classes supply database
 * access through the two abstract execute methods, and both paths turn nested-transaction errors
 * into DatabaseUniqueAccessException.
 */
using MonS3API;
using Sollaren.S3Api.Data.Abstraction.Exceptions;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Bases;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Wrappers;
using System.Linq.Expressions;

namespace Sollaren.S3Api.Data.Queryable.QueryContext;

public abstract class QueryContextBase<TEntity, TEntityWrapper> : IQueryContext<TEntityWrapper> where TEntityWrapper : IWrapper<TEntity>
{
	private readonly IWrapperFactory _mapper;
	private readonly IModelMapper<TEntity> _modelMapper;
	private readonly IEnumerable<string> _columnNames;

	protected abstract Task<TEntityWrapper> ExecuteAsync(Func<IMonS3APIDataBase, TEntityWrapper> func);
	protected abstract IEnumerable<TEntity> Execute(Func<IMonS3APIDataBase, IEnumerable<TEntity>> func);

	protected QueryContextBase(IWrapperFactory mapper, IMS3QueryModelMapperFactory modelMapperFactory)
	{
		_mapper = mapper;
		_modelMapper = modelMapperFactory.Create<TEntity>();
		_columnNames = typeof(TEntity).GetColumnNames().Select(b => b.Key);
	}

	public object? Execute(IMonS3Query query, bool isEnumerable, bool isAny, bool isCount)
	{
		if (query == null)
		{
			throw new ArgumentNullException(nameof(query));
		}

		var tableEntities = GetTableEntities(query);

		// The flags are checked in order: isAny wins over isCount, and both win over isEnumerable.
		// For example, isAny and isCount both true returns a bool.
		if (isAny)
		{
			return tableEntities.Any();
		}

		if (isCount)
		{
			return tableEntities.Count();
		}

		if (!isEnumerable)
		{
			// A single-result query gives null when no row matched; otherwise it wraps the first
			// row only.
			return !tableEntities.Any() ? null : _mapper.Create<TEntity, TEntityWrapper>(tableEntities.First());
		}

		return tableEntities.Select(p => _mapper.Create<TEntity, TEntityWrapper>(p));
	}

	public Task<TEntityWrapper> AddAsync(TEntityWrapper entity)
	{
		return ProcessExecuteAsync(ctx =>
		{
			var tableName = typeof(TEntity).GetTableName();
			var entityOriginal = entity.OriginalEntity;
			var valueList = _modelMapper.Map(entityOriginal);
			var id = ctx.AddRow(tableName, valueList);

			// Only entities implementing IIdentityEntity receive the id returned by AddRow, so the
			// returned wrapper's original entity then carries the new row's id.
			if (entityOriginal is IIdentityEntity entityWithId)
			{
				entityWithId.Id = id;
			}

			return entity;
		});
	}

	private async Task<TEntityWrapper> ProcessExecuteAsync(Func<IMonS3APIDataBase, TEntityWrapper> func)
	{
		try
		{
			// The await makes a faulted task throw inside this try, so the filter can translate
			// NestedTransactionErr. Any other exception passes through unchanged.
			return await ExecuteAsync(func);
		}
		catch (MonS3APIException ex3) when (ex3.ExceptionType == MonS3APIExceptionType.NestedTransactionErr)
		{
			throw new DatabaseUniqueAccessException(ex3);
		}
	}

	private IEnumerable<TEntity> ProcessExecute(Func<IMonS3APIDataBase, IEnumerable<TEntity>> func)
	{
		try
		{
			return Execute(func);
		}
		catch (MonS3APIException ex3) when (ex3.ExceptionType == MonS3APIExceptionType.NestedTransactionErr)
		{
			throw new DatabaseUniqueAccessException(ex3);
		}
	}

	private IEnumerable<TEntity> GetTableEntities(IMonS3Query query)
	{
		return ProcessExecute(ctx =>
		{
			var whatAll = new MonS3APIDataWhatList();
			// All columns are always fetched; query.What only decides which column names are
			// handed to the mapper.
			whatAll.AddAll();

			var dataSelectResult = ctx.GetRows(query.TableName, whatAll, query.Where, query.Sort, query.From, query.Limit);
			var list = new List<TEntity>();

			while (dataSelectResult.Next())
			{
				var entity = CreateEntityFromTableRow(dataSelectResult, query.What);

				list.Add(entity);
			}

			return list.AsEnumerable();
		});
	}

	private TEntity CreateEntityFromTableRow(MonS3APIDataSelectResult selectResult, MonS3APIDataWhatList what)
	{
		var entity = Activator.CreateInstance<TEntity>();
		IList<string> columnNames;

		if (what.Any())
		{
			columnNames = what.Select(b => b.Value).ToList();

			foreach (var cnam in columnNames)
			{
				// A What list naming a column outside TEntity's column names fails the whole
				// query. For example, a What containing Foo throws "Cannot map column 'Foo' to
				// property".
				if (!_columnNames.Contains(cnam))
				{
					throw new Exception($"Cannot map column '{cnam}' to property");
				}
			}
		}
		else
		{
			columnNames = new List<string>(_columnNames);
		}

		return _modelMapper.Map(selectResult, columnNames);
	}
}
