using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Read-only view over a stored attachment record. Coded columns are turned into enum values
    /// each time the property is read, so an unknown code throws on access, not when the wrapper is
    /// built.
    /// </summary>
    public class AttachedDocument : IdentityWrapper<Models.Agenda.CodeList.AttachedDocument>, IAttachedDocument
    {
        #region Properties

        public override int Id => OriginalEntity.Id;

        public int Year => OriginalEntity.Year;
        public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
        public Guid User_FK => MapGuid(OriginalEntity.User_FK);
        public int Entity_FK => OriginalEntity.Entity_FK;
        /// <summary>
        /// Throws a mapping error for any stored code outside 1 to 46, including zero.
        /// </summary>
        public AttachedDocumentEntityType EntityType => ParseEntityType();
        /// <summary>
        /// Throws a mapping error for any stored code outside 1 to 8, including zero.
        /// </summary>
        public AttachedDocumentDocumentType DocumentType => ParseDocumentType();
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        public string Name => OriginalEntity.Name;
        public string Path => OriginalEntity.Path;

        #region Navigation props

        /// <summary>
        /// Nothing in the shown code assigns User or Content, so both read as null unless something
        /// else sets them.
        /// </summary>
        public IUser User { get; }
        public byte[] Content { get; }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Private so that wrappers are only built through Create.
        /// </summary>
        private AttachedDocument(Models.Agenda.CodeList.AttachedDocument AttachedDocument) : base(AttachedDocument)
        {
        }

        #endregion

        #region Wrap

        public static IAttachedDocument Create(Models.Agenda.CodeList.AttachedDocument AttachedDocument)
        {
            return new AttachedDocument(AttachedDocument);
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Maps the stored integer to an entity type one to one, in order. Adding an enum member
        /// needs a new arm here as well, or the new code is rejected. Renumbering arms changes the
        /// meaning of rows already stored.
        /// </summary>
        private AttachedDocumentEntityType ParseEntityType()
        {
            return OriginalEntity.EntityType switch
            {
                1 => AttachedDocumentEntityType.Debit,
                2 => AttachedDocumentEntityType.Receivable,
                3 => AttachedDocumentEntityType.Bank,
                4 => AttachedDocumentEntityType.Supplier,
                5 => AttachedDocumentEntityType.FixedAsset,
                6 => AttachedDocumentEntityType.Municipality,
                7 => AttachedDocumentEntityType.Employee,
                8 => AttachedDocumentEntityType.Cash,
                9 => AttachedDocumentEntityType.EntryInLedgerOfReceived,
                10 => AttachedDocumentEntityType.EntryInLedgerOfIssued,
                11 => AttachedDocumentEntityType.PriorYearsReceivables,
                12 => AttachedDocumentEntityType.PriorYearsLiabilities,
                13 => AttachedDocumentEntityType.PayrollProcessed,
                14 => AttachedDocumentEntityType.CashOrder,
                15 => AttachedDocumentEntityType.DirectoryN1,
                16 => AttachedDocumentEntityType.DirectoryN2,
                17 => AttachedDocumentEntityType.DirectoryN3,
                18 => AttachedDocumentEntityType.DirectoryN4,
                19 => AttachedDocumentEntityType.Y2,
                20 => AttachedDocumentEntityType.Y3,
                21 => AttachedDocumentEntityType.Y4,
                22 => AttachedDocumentEntityType.Y5,
                23 => AttachedDocumentEntityType.Y6,
                24 => AttachedDocumentEntityType.Y7,
                25 => AttachedDocumentEntityType.Y8,
                26 => AttachedDocumentEntityType.Y9,
                27 => AttachedDocumentEntityType.Y0,
                28 => AttachedDocumentEntityType.Vo,
                29 => AttachedDocumentEntityType.V,
                30 => AttachedDocumentEntityType.Dl,
                31 => AttachedDocumentEntityType.ReceivedInvoice,
                32 => AttachedDocumentEntityType.IssuedInvoice,
                33 => AttachedDocumentEntityType.CashIncome,
                34 => AttachedDocumentEntityType.CashOutcome,
                35 => AttachedDocumentEntityType.RToKReceivedFromR,
                36 => AttachedDocumentEntityType.ROReceivedFromR,
                37 => AttachedDocumentEntityType.ROIssueToR,
                38 => AttachedDocumentEntityType.RRIssueToR,
                39 => AttachedDocumentEntityType.FIssueToR,
                40 => AttachedDocumentEntityType.LB,
                41 => AttachedDocumentEntityType.Icsr,
                42 => AttachedDocumentEntityType.OrderIssuedToOutsideOrganization,
                43 => AttachedDocumentEntityType.TravelOrder,
                44 => AttachedDocumentEntityType.Operating,
                45 => AttachedDocumentEntityType.OrderReceivedFromExternalOrganization,
                46 => AttachedDocumentEntityType.If,
                _ => throw new MapEnumValueException<AttachedDocumentEntityType>(OriginalEntity.EntityType)
            };
        }

        /// <summary>
        /// Stored codes 1 to 8 map in order to the single-letter document types. Any other value,
        /// including a default of zero, throws.
        /// </summary>
        private AttachedDocumentDocumentType ParseDocumentType()
        {
            return OriginalEntity.DocumentType switch
            {
                1 => AttachedDocumentDocumentType.P,
                2 => AttachedDocumentDocumentType.S,
                3 => AttachedDocumentDocumentType.L,
                4 => AttachedDocumentDocumentType.O,
                5 => AttachedDocumentDocumentType.Z,
                6 => AttachedDocumentDocumentType.K,
                7 => AttachedDocumentDocumentType.N,
                8 => AttachedDocumentDocumentType.D,
                _ => throw new MapEnumValueException<AttachedDocumentDocumentType>(OriginalEntity.DocumentType)
            };
        }

        #endregion
    }
}
