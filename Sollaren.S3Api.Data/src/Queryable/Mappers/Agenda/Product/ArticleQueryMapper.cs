/*
 * Turns one where condition on IArticle's ArticleItemType into three conditions on the Set,
 * StockRecord and StockPriceSet columns, because each item type is a fixed combination of those
 * flags. Equality becomes all three flags matching, joined by And; inequality negates that with
 * NotEqual comparisons joined by Or.
 */
using MonS3API;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.Mappers.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Product;

public class ArticleQueryMapper : QueryMapper<IArticle>
{
	public ArticleQueryMapper(Type entityType) : base(entityType)
	{
		this.MapWhere(_ => _.ArticleItemType, MapArticleItemType);
	}

	private IEnumerable<MonS3APIDataWhere> MapArticleItemType(MonS3APIDataWhereOperator @operator, MonS3APIValueList? values)
	{
		// Only Equal and NotEqual can be rewritten as flag tests; any other operator throws.
		if (@operator != MonS3APIDataWhereOperator.Equal && @operator != MonS3APIDataWhereOperator.NotEqual)
		{
			throw new Exception("Not supported operator for field ArticleItemType");
		}

		// Only the first value in the list is used; any further values are ignored.
		int? itemTypeValue = ((values == null) ? ((int?)null) : values!.FirstOrDefault()?.AsInt);
		// The cast does not check the int, so a value outside the named cases reaches the switch's
		// default arm and throws.
		ArticleItemType articleItemType = (ArticleItemType)itemTypeValue.Value;
		(bool, bool, bool) flags = ((articleItemType) switch
		{
			ArticleItemType.SimpleCard => (false, true, false), 
			ArticleItemType.Service => (false, false, false), 
			ArticleItemType.Set => (true, false, false), 
			ArticleItemType.Complete => (true, false, true), 
			ArticleItemType.Product => (true, true, true), 
			_ => throw new Exception("Cannot map ArticleItemType where condition"), 
		});
		// For Complete the flags are (true, false, true), so Equal yields Set = true And
		// StockRecord = false And StockPriceSet = true.
		var (isSet, isStockRecord, isStockPriceSet) = flags;
		MonS3APIDataWhereType withType = MonS3APIDataWhereType.And;
		MonS3APIDataWhereOperator whereOperator = MonS3APIDataWhereOperator.Equal;
		// By De Morgan's rule, an article differs from the type if any one flag differs, so the
		// negated comparisons are joined by Or.
		if (@operator == MonS3APIDataWhereOperator.NotEqual)
		{
			withType = MonS3APIDataWhereType.Or;
			whereOperator = MonS3APIDataWhereOperator.NotEqual;
		}

		// The list alternates condition and connector, both built from withType, so the three flag
		// tests are joined in order as condition, connector, condition, connector, condition.
		return new List<MonS3APIDataWhere>
		{
			CreateDataWhere("Set", whereOperator, MonS3APIValue.CreateBool(isSet)),
			CreateDataWhere(withType),
			CreateDataWhere("StockRecord", whereOperator, MonS3APIValue.CreateBool(isStockRecord)),
			CreateDataWhere(withType),
			CreateDataWhere("StockPriceSet", whereOperator, MonS3APIValue.CreateBool(isStockPriceSet))
		};
	}
}
