/*
 * Describes one accounting journal entry, read-only, with separate debit and credit accounts. It
 * records the source document by type, int id and number, and stores amount and AmountHc together
 * with the exchange rate and rate amount. It also carries taxing date, audit fields, deleted and
 * free flags, keys with resolved objects for centre, job order, operation, currency and company,
 * and flag links.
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
    /// Accounting journal record
    /// </summary>
    [WrapperMapper(MapperType = typeof(JournalAccQueryMapper))]
    public interface IJournalAcc : IIdentityWrapper<JournalAcc>, IYearReferenceModel
    {
        /// <summary>
        /// Date is a DateTime, while the last-change and taxing dates below are DateOnly.
        /// </summary>
        DateTime Date { get; }
        /// <summary>
        /// The source document type here is a non-nullable enum, unlike the nullable one in
        /// IJournalTr, so every entry reports some type.
        /// </summary>
        JournalAccSourceDocumentType SrcDocumentType { get; }
        int SrcDocumentId { get; }
        string SrcDocumentNumber { get; }
        string Description { get; }
        decimal Amount { get; }
        string PairingSymbol { get; }
        string IdentificationNumber { get; }
        bool IsDeleted { get; }
        bool IsFree { get; }

        string Note { get; }

        DateOnly LastChangeDate { get; }
        TimeOnly LastChangeTime { get; }
        decimal AmountHc { get; }
        decimal ExchangeRate { get; }
        int ExchangeRateAmount { get; }
        DateOnly DateOfTaxing { get; }
        string IssuedUser { get; }

        /// <summary>
        /// Account, centre, job order, operation and currency keys are strings, and only Company_Fk
        /// is an int.
        /// </summary>
        string AccountDebits_Fk { get; }

        string AccountCredits_Fk { get; }

        string Centre_Fk { get; }

        string JobOrder_Fk { get; }

        string Operation_Fk { get; }

        string Currency_Fk { get; }

        int Company_Fk { get; }

        IAccountChart AccountDebits { get; }

        IAccountChart AccountCredits { get; }

        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        IOperation Operation { get; }

        ICurrency Currency { get; }

        ICompany Company { get; }

        /// <summary>
        /// Flag links are exposed only as an enumerable, so they cannot be modified through this
        /// interface.
        /// </summary>
        IEnumerable<IFlagLink> FlagLinks { get; }

    }
}
