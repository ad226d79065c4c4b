/*
 * Exposes attached documents as a GraphQL object type over IAttachedDocument, with no
 * authorization call of its own, unlike the other code-list types here. Most fields map straight
 * to properties, but User and Content are resolved against the S3 database context. User is looked
 * up in the Users set by the document's User_FK, and Content is loaded from StorageDocuments only
 * for storage-type documents.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Documents;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Main;
using HotChocolate.Types;
using System.Linq;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class AttachedDocumentType : BaseS3ObjectType<IAttachedDocument>
{
    protected override void Configure(IObjectTypeDescriptor<IAttachedDocument> descriptor)
    {
        base.Configure(descriptor);

        descriptor
            .Field(_ => _.LastChange)
            .Description("Date and time of the last change to the record");

        descriptor
            .Field(_ => _.Name)
            .Description("File name including extension, verbal description of the site, name of the linked file to the Outlook");

        descriptor
            .Field(_ => _.Path)
            .Description("File path, URL address, encoded file location");

        descriptor
            .Field(_ => _.Guid)
            .Description("GUID");

        descriptor
            .Field(_ => _.DocumentType)
            .Description("Document type");

        descriptor
            .Field(_ => _.User)
            .Type<UserType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The key is read into a local once, so the predicate compares each user's Guid
                // against a plain captured value. If no user matches, FirstOrDefault yields null.
                var user_FK = context.Parent<IAttachedDocument>().User_FK;
                return s3context.Users.FirstOrDefault(p => p.Guid == user_FK);
            })
            .Description("GUID of the user who attached the document ");

        descriptor
            .Field(_ => _.Content)
            .Type<HotChocolate.Types.ByteArrayType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                var parent = context.Parent<IAttachedDocument>();
                // Only storage-type documents have content, and it is matched on the attached
                // document's own Guid. For example, a Storage row whose Guid has no stored
                // document returns null, while a document of any other type returns an empty array
                // instead.
                if (parent.DocumentType == AttachedDocumentDocumentType.Storage)
                {
                    var parentGuid = parent.Guid;
                    var storageDocument = s3context
                        .StorageDocuments
                        .FirstOrDefault(p => p.Guid == parentGuid);

                    return storageDocument?.Content;
                }

                return System.Array.Empty<byte>();
            })
            .Description("Content of the document in the storage");
    }
}
