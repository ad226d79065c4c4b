/*
 * Presents a stored attached-document record through IAttachedDocument, reading every scalar value
 * from the wrapped model kept by the IdentityWrapper base. Callers get an instance only through
 * Create, because the constructor is private. The two integer code columns, entity type and
 * document type, become enums through private switch mappers each time their property is read. An
 * unknown code therefore raises MapEnumValueException when the property is read, not when the
 * wrapper is built.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    public class AttachedDocument : IdentityWrapper<Models.Agenda.CodeList.AttachedDocument>, IAttachedDocument
    {
        #region Properties

        /// <summary>
        /// Supplies the identity declared by IdentityWrapper from the model's own key value.
        /// </summary>
        public override int Id => OriginalEntity.Id;

        public int Year => OriginalEntity.Year;
        /// <summary>
        /// LastChange and both Guid values go through base-class mapping helpers instead of being
        /// returned unchanged from the model.
        /// </summary>
        public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
        public Guid User_FK => MapGuid(OriginalEntity.User_FK);
        public int Entity_FK => OriginalEntity.Entity_FK;
        /// <summary>
        /// Nothing is cached here: every read re-runs ParseEntityType, so reading this property on
        /// a record with an unmapped code throws each time.
        /// </summary>
        public AttachedDocumentEntityType EntityType => ParseEntityType();
        public AttachedDocumentDocumentType DocumentType => ParseDocumentType();
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        public string Name => OriginalEntity.Name;
        public string Path => OriginalEntity.Path;

        #region Navigation props

        public IUser User { get; }
        public byte[] Content { get; }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Only passes the model to the base, which exposes it as OriginalEntity for every property
        /// above.
        /// </summary>
        private AttachedDocument(Models.Agenda.CodeList.AttachedDocument AttachedDocument) : base(AttachedDocument)
        {
        }

        #endregion

        #region Wrap

        /// <summary>
        /// The only way to build the wrapper from outside, since the constructor is private; the
        /// result is typed as IAttachedDocument, and no field is validated here.
        /// </summary>
        public static IAttachedDocument Create(Models.Agenda.CodeList.AttachedDocument AttachedDocument)
        {
            return new AttachedDocument(AttachedDocument);
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Maps codes 1 to 46 onto AttachedDocumentEntityType; for example, a stored 7 yields
        /// BankStatement, while 0, a negative value or 47 falls to the discard arm and throws
        /// MapEnumValueException carrying the raw code.
        /// </summary>
        private AttachedDocumentEntityType ParseEntityType()
        {
            // Some codes share a target: 2 and 9 both give Receivable, 4 and 32 give
            // IssuedInvoice, and 5 and 31 give ReceivedInvoice, so the stored code cannot be
            // recovered from the enum value.
            return OriginalEntity.EntityType switch
            {
                1 => AttachedDocumentEntityType.Company,
                2 => AttachedDocumentEntityType.Receivable,
                3 => AttachedDocumentEntityType.Activity,
                4 => AttachedDocumentEntityType.IssuedInvoice,
                5 => AttachedDocumentEntityType.ReceivedInvoice,
                6 => AttachedDocumentEntityType.CashVoucher,
                7 => AttachedDocumentEntityType.BankStatement,
                8 => AttachedDocumentEntityType.InternalDocument,
                9 => AttachedDocumentEntityType.Receivable,
                10 => AttachedDocumentEntityType.Liability,
                11 => AttachedDocumentEntityType.InStoreDocument,
                12 => AttachedDocumentEntityType.ReceivedOrder,
                13 => AttachedDocumentEntityType.IssuedOrder,
                14 => AttachedDocumentEntityType.ReceivedOffer,
                15 => AttachedDocumentEntityType.IssuedOffer,
                16 => AttachedDocumentEntityType.ReceivedInquiry,
                17 => AttachedDocumentEntityType.IssuedInquiry,
                18 => AttachedDocumentEntityType.Service,
                19 => AttachedDocumentEntityType.Repair,
                20 => AttachedDocumentEntityType.Article,
                21 => AttachedDocumentEntityType.WarehouseStock,
                22 => AttachedDocumentEntityType.StockTaking,
                23 => AttachedDocumentEntityType.JobOrder,
                24 => AttachedDocumentEntityType.InvestmentProperty,
                25 => AttachedDocumentEntityType.LeasedProperty,
                26 => AttachedDocumentEntityType.TravelingOrder,
                27 => AttachedDocumentEntityType.LogBookFormer,
                28 => AttachedDocumentEntityType.LogBookNew,
                29 => AttachedDocumentEntityType.FrequentHeat,
                30 => AttachedDocumentEntityType.Vehicle,
                31 => AttachedDocumentEntityType.ReceivedInvoice,
                32 => AttachedDocumentEntityType.IssuedInvoice,
                33 => AttachedDocumentEntityType.WageFormer,
                34 => AttachedDocumentEntityType.WageNew,
                35 => AttachedDocumentEntityType.SickNote,
                36 => AttachedDocumentEntityType.EmployeeEmployment,
                37 => AttachedDocumentEntityType.WageEmployment,
                38 => AttachedDocumentEntityType.AbsenceFormer,
                39 => AttachedDocumentEntityType.AbsenceNew,
                40 => AttachedDocumentEntityType.PaymentOrder,
                41 => AttachedDocumentEntityType.StockClose,
                42 => AttachedDocumentEntityType.DataBox,
                43 => AttachedDocumentEntityType.SubmissionList,
                44 => AttachedDocumentEntityType.EmailPostClient,
                45 => AttachedDocumentEntityType.PeriodicInvoicing,
                46 => AttachedDocumentEntityType.InBox,
                _ => throw new MapEnumValueException<AttachedDocumentEntityType>(OriginalEntity.EntityType)
            };
        }

        /// <summary>
        /// Maps document-type codes 1 to 8, for example 3 to Www; any other value, including 0,
        /// throws MapEnumValueException with the raw code.
        /// </summary>
        private AttachedDocumentDocumentType ParseDocumentType()
        {
            return OriginalEntity.DocumentType switch
            {
                1 => AttachedDocumentDocumentType.Storage,
                2 => AttachedDocumentDocumentType.Link,
                3 => AttachedDocumentDocumentType.Www,
                4 => AttachedDocumentDocumentType.Email,
                5 => AttachedDocumentDocumentType.Contact,
                6 => AttachedDocumentDocumentType.Task,
                7 => AttachedDocumentDocumentType.Meeting,
                8 => AttachedDocumentDocumentType.Note,
                _ => throw new MapEnumValueException<AttachedDocumentDocumentType>(OriginalEntity.DocumentType)
            };
        }

        #endregion
    }
}
