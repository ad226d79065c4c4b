/*
 * Form of an item attached to a record: stored file, link, web address, email, contact, task,
 * meeting or note. Values are 1 to 8, so default 0 is no member.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AttachedDocumentDocumentType
    {
        Storage = 1,            // aaItemListDocumentStorage
        Link = 2,               // aaItemListDocumentLink
        Www = 3,                // aaItemListDocumentWww
        Email = 4,              // aaItemListDocumentEmail
        Contact = 5,            // aaItemListDocumentContact
        Task = 6,               // aaItemListDocumentTask
        Meeting = 7,            // aaItemListDocumentMeeting
        Note = 8,               // aaItemListDocumentNote
    }
}
