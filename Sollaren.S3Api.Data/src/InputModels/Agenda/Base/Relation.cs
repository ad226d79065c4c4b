/*
 * Ties a relation type and an optional subtype to one RelationDocument; the null! initializer does
 * not enforce that the document is present.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Base;

public class Relation
{
	public RelationType Type { get; set; }
	public RelationSubType? SubType { get; set; }
	public RelationDocument Document { get; set; } = null!;
}
