/*
 * Read-only view of a FlagLink model, bound to FlagLinkQueryMapper by its attribute, joining a
 * flag, a user and an entity. The entity is named by string id, string year and the
 * RelatedDocumentDocumentType enum also used by IRelatedDocument; integer user and flag keys sit
 * beside non-null IUser and IFlag navigations.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(FlagLinkQueryMapper))]
public interface IFlagLink : IWrapper<FlagLink>
{
    int UserId { get; }

    int Flag_FK { get; }

    string EntityId { get; }

    RelatedDocumentDocumentType EntityType { get; }

    string EntityYear { get; }

    string? Remark { get; }

    int RFWidth { get; }

    int RFHeight { get; }

    IUser User { get; }

    IFlag Flag { get; }
}
