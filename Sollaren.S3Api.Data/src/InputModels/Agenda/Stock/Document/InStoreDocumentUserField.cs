/*
 * Document-level user field with no members beyond BaseUserField. Only its type sets it apart.
 */
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;

public class InStoreDocumentUserField : BaseUserField
{
}
