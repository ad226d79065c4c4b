/*
 * Converts a fifteen-column MonS3API row to the AccountingItemTr model and back. Reading goes
 * through Map(selectResult, columnNames), which checks its arguments, creates an empty model and
 * hands it to MapColumns. MapColumns fills one property per column. Writing goes through
 * Map(entity), which builds a MonS3APIDataValueList under the same fifteen column names, in the
 * same order as they are read. The class has no fields, so it keeps nothing from one call to the
 * next.
 */
using Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Extensions;
using MonS3API;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.CashDocument
{
    /// <summary>
    /// Implements IModelMapper&lt;AccountingItemTr&gt;; both directions must name the same columns,
    /// so a property added on one side needs a line on the other.
    /// </summary>
    public class AccountingItemTrMapper : IModelMapper<AccountingItemTr>
    {
        /// <summary>
        /// Maps data from select result to an instance of AccountingItemTr
        /// </summary>
        /// <param name="selectResult">Result reader from select statement</param>
        /// <param name="columnNames">List of table columns, that have been requested</param>
        /// <returns>Instance of AccountingItemTr with mapped data</returns>
        public AccountingItemTr Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            // Arguments are checked before anything is built, so a null argument throws
            // ArgumentNullException and no half-filled model is returned.
            if (selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            // Each row gets a new instance, so no value from an earlier row can remain in the
            // result.
            AccountingItemTr accountingItemTr = new AccountingItemTr();
            return MapColumns(accountingItemTr, selectResult);
        }

        /// <summary>
        /// Maps AccountingItemTr to MonS3APIDataValueList
        /// </summary>
        /// <param name="entity">Instance of AccountingItemTr with mapped data</param>
        /// <returns>Instance of MonS3APIDataValueList</returns>
        public MonS3APIDataValueList Map(AccountingItemTr entity)
        {
            // A null entity throws here, before an empty value list is created.
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            MonS3APIDataValueList mapped = new MonS3APIDataValueList();
            // Keys are the same column names MapColumns reads, in the same order. A row read by
            // the other Map and passed back here yields the same fifteen keys.
            mapped.AddValue("Cislo", entity.Id.ConvertToApiValue());
            mapped.AddValue("Popis", entity.Description.ConvertToApiValue());
            // The _Fk properties hold the key strings or numbers exactly as read; nothing here
            // looks up the referenced records.
            mapped.AddValue("Pohyb", entity.AccountMovement_Fk.ConvertToApiValue());
            mapped.AddValue("Castka", entity.Amount.ConvertToApiValue());
            mapped.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
            mapped.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
            mapped.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
            mapped.AddValue("VarSym", entity.VariableSymbol.ConvertToApiValue());
            mapped.AddValue("ICO", entity.IdentificationNumber.ConvertToApiValue());
            mapped.AddValue("Pozn", entity.Note.ConvertToApiValue());
            mapped.AddValue("CisDokladu", entity.CashVoucher_Fk.ConvertToApiValue());
            // PriceType is a bool on the model, read from TypCena with AsBool, so
            // ConvertToApiValue receives a bool for this column.
            mapped.AddValue("TypCena", entity.PriceType.ConvertToApiValue());
            mapped.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
            mapped.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
            mapped.AddValue("Year", entity.Year.ConvertToApiValue());
            return mapped;
        }
        /// <summary>
        /// Maps columns from MonS3APISelectResult to AccountingItemTr
        /// </summary>
        /// <param name="entity">Instance of AccountingItemTr</param>
        /// <param name="selectResult">Instance of MonS3APIDataSelectResult</param>
        /// <returns>Instance of AccountingItemTr with mapped data</returns>
        private AccountingItemTr MapColumns(AccountingItemTr entity, MonS3APIDataSelectResult selectResult)
        {
            // Only the target is checked here; selectResult is used without a check, so callers
            // must pass a non-null one, as Map(selectResult, columnNames) does.
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Each column is read by its fixed name with the accessor that matches the property
            // type. AsInt is used for Id, CashVoucher_Fk, Company_Fk and Year, AsDecimal for
            // Amount and VatRate, AsBool for PriceType, and AsString for the rest.
            entity.Id = selectResult.GetColByName("Cislo").AsInt;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.AccountMovement_Fk = selectResult.GetColByName("Pohyb").AsString;
            entity.Amount = selectResult.GetColByName("Castka").AsDecimal;
            entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
            entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
            entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
            entity.VariableSymbol = selectResult.GetColByName("VarSym").AsString;
            entity.IdentificationNumber = selectResult.GetColByName("ICO").AsString;
            entity.Note=selectResult.GetColByName("Pozn").AsString;
            entity.CashVoucher_Fk = selectResult.GetColByName("CisDokladu").AsInt;
            entity.PriceType = selectResult.GetColByName("TypCena").AsBool;
            entity.VatRate =selectResult.GetColByName("SazbaDPH").AsDecimal;
            entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            // Returns the same instance it was given, now filled, so Map can return it directly.
            return entity;
        }
    }
  
}
