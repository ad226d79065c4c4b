/*
 * Declares the stock item user-field input type through BaseUserFieldInputType alone, adding
 * nothing of its own.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;

public class StockItemUserFieldInputType : BaseUserFieldInputType<StockItemUserField>
{
}
