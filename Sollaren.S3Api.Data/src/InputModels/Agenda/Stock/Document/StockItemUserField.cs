/*
 * Line-level user field with no members beyond BaseUserField. Its distinct type keeps it apart
 * from the document-level one.
 */
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;

public class StockItemUserField : BaseUserField
{
}
