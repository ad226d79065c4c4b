/*
 * Describes one treasury record, read-only, posting to a single account movement. It links both a
 * source document and a paid document, each by a nullable type and an int id. It carries a
 * JournalTrType, amount and AmountHc with exchange data, a variable symbol, closing-repair,
 * deleted and free flags, audit fields, keys with resolved objects, and flag links.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Accounting;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting
{
    /// <summary>
    /// Treasury Record
    /// </summary>
    [WrapperMapper(MapperType = typeof(JournalTrQueryMapper))]
    public interface IJournalTr : IIdentityWrapper<JournalTr>, IYearReferenceModel
    {
        bool IsClosingRepair { get; }
        DateTime Date { get; }
        /// <summary>
        /// Both document types are nullable enums, while their ids are plain ints. Callers
        /// therefore have to check HasValue before switching on a type, and the id alone cannot
        /// show that it is absent.
        /// </summary>
        JournalTrSourceDocumentType? SrcDocumentType { get; }
        int SrcDocumentId { get; }
        /// <summary>
        /// PaidDocumentYearDirectory is a string kept beside the paid document's type and id.
        /// </summary>
        string PaidDocumentYearDirectory { get; }
        JournalTrPaidDocumentType? PaidDocumentType { get; }
        int PaidDocumentId { get; }
        string SrcDocumentNumber { get; }
        string Description { get; }
        /// <summary>
        /// The record's own JournalTrType is non-nullable, unlike the two document types above it.
        /// </summary>
        JournalTrType Type { get; }
        decimal Amount { get; }
        string VariableSymbol { get; }
        string IdentificationNumber { get; }
        bool IsDeleted { get; }
        bool IsFree { get; }

        string Note { get; }

        DateOnly LastChangeDate { get; }
        TimeOnly LastChangeTime { get; }
        /// <summary>
        /// AmountHc, ExchangeRate and ExchangeRateAmount sit beside Amount, and no formula relating
        /// them is defined in this interface.
        /// </summary>
        decimal AmountHc { get; }
        decimal ExchangeRate { get; }
        int ExchangeRateAmount { get; }

        string AccountMovement_Fk { get; }

        string Centre_Fk { get; }

        string JobOrder_Fk { get; }

        string Operation_Fk { get; }

        string IssuedUser { get; }

        string Currency_Fk { get; }

        int Company_Fk { get; }

        IAccountMovement AccountMovement { get; }


        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        IOperation Operation { get; }

        ICurrency Currency { get; }

        ICompany Company { get; }

        IEnumerable<IFlagLink> FlagLinks { get; }

    }
}
