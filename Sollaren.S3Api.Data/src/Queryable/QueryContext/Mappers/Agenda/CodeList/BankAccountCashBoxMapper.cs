/*
 * Converts a BankAccountCashBox between its model form and a MonS3API row, in both directions.
 * Reading starts at the public Map(selectResult, columnNames). It checks its arguments, creates an
 * empty entity and hands it to the private MapColumns, which fills every property from a column
 * looked up by name. Writing goes through Map(entity), which builds a MonS3APIDataValueList with
 * one value per property under those same column names. The two directions share no state, but
 * they depend on the same 25 column-name strings, so renaming a column on one side only breaks the
 * round trip.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Queryable.QueryContext.Mappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

/// <summary>
/// Implementing IModelMapper&lt;BankAccountCashBox&gt; gives callers both Map overloads through the
/// interface.
/// </summary>
public class BankAccountCashBoxMapper : IModelMapper<BankAccountCashBox>
{
    /// <summary>
    /// Builds one entity from the current row of selectResult. Either argument being null throws
    /// ArgumentNullException before any entity is created. The result is whatever MapColumns
    /// returns, so this method sets no properties itself.
    /// </summary>
    public BankAccountCashBox Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if(selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if(columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        var entity = new BankAccountCashBox();
        
        return MapColumns(entity, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. Otherwise each property is converted with the
    /// ConvertToApiValue extension and added under the key that MapColumns reads for the same
    /// property. For example, ShortCut is written to Zkrat and read back from Zkrat.
    /// </summary>
    public MonS3APIDataValueList Map(BankAccountCashBox entity)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        var valueList = new MonS3APIDataValueList();
        valueList.AddValue("Year", entity.Year.ConvertToApiValue());
        valueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        valueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        valueList.AddValue("UcPokl", entity.Type.ConvertToApiValue());
        valueList.AddValue("PocStav", entity.InitialStatus.ConvertToApiValue());
        valueList.AddValue("Mena", entity.Currency_FK.ConvertToApiValue());
        valueList.AddValue("BMena", entity.BankExchangeRate_FK.ConvertToApiValue());
        valueList.AddValue("PrimUcet", entity.PrimaryAccount_FK.ConvertToApiValue());
        valueList.AddValue("Ucet", entity.AccountNumber.ConvertToApiValue());
        valueList.AddValue("BKod", entity.Bank_FK.ConvertToApiValue());
        valueList.AddValue("BNazev", entity.BankName.ConvertToApiValue());
        valueList.AddValue("BZkrat", entity.AlphanumericBankCode.ConvertToApiValue());
        valueList.AddValue("Uver", entity.IsCredit.ConvertToApiValue());
        valueList.AddValue("HBID", entity.HomebankingShortCut.ConvertToApiValue());
        valueList.AddValue("HBNazev", entity.HomebankingName.ConvertToApiValue());
        valueList.AddValue("Pokladni", entity.Cashier.ConvertToApiValue());
        valueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        valueList.AddValue("PSKurz", entity.InitialStatusExchangeRate.ConvertToApiValue());
        valueList.AddValue("PSMnozstvi", entity.InitialStatusExchangeRateAmount.ConvertToApiValue());
        valueList.AddValue("TypPrijem", entity.DocumentTypeReceived.ConvertToApiValue());
        valueList.AddValue("TypVydej", entity.DocumentTypeIssued.ConvertToApiValue());
        valueList.AddValue("IBAN", entity.Iban.ConvertToApiValue());
        valueList.AddValue("SWIFT", entity.Swift.ConvertToApiValue());
        valueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
        valueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
        return valueList;
    }
    
    /// <summary>
    /// Fills the entity it is given in place and returns that same instance. The accessor chosen
    /// for each column fixes the type that comes back, so changing the type of a model property
    /// means changing its accessor here too.
    /// </summary>
    private BankAccountCashBox MapColumns(BankAccountCashBox entity, MonS3APIDataSelectResult selectResult)
    {
        if(entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Type = selectResult.GetColByName("UcPokl").AsString;
        entity.InitialStatus = selectResult.GetColByName("PocStav").AsDecimal;
        entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
        entity.BankExchangeRate_FK = selectResult.GetColByName("BMena").AsString;
        entity.PrimaryAccount_FK = selectResult.GetColByName("PrimUcet").AsString;
        entity.AccountNumber = selectResult.GetColByName("Ucet").AsString;
        entity.Bank_FK = selectResult.GetColByName("BKod").AsString;
        entity.BankName = selectResult.GetColByName("BNazev").AsString;
        entity.AlphanumericBankCode = selectResult.GetColByName("BZkrat").AsString;
        // Uver is the only column in this mapper read with AsBool; the columns around it are read
        // as strings.
        entity.IsCredit = selectResult.GetColByName("Uver").AsBool;
        entity.HomebankingShortCut = selectResult.GetColByName("HBID").AsString;
        entity.HomebankingName = selectResult.GetColByName("HBNazev").AsString;
        entity.Cashier = selectResult.GetColByName("Pokladni").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        // The PSKurz and PSMnozstvi pair is read with different types: PSKurz as a decimal and
        // PSMnozstvi as an int.
        entity.InitialStatusExchangeRate = selectResult.GetColByName("PSKurz").AsDecimal;
        entity.InitialStatusExchangeRateAmount = selectResult.GetColByName("PSMnozstvi").AsInt;
        entity.DocumentTypeReceived = selectResult.GetColByName("TypPrijem").AsString;
        entity.DocumentTypeIssued = selectResult.GetColByName("TypVydej").AsString;
        entity.Iban = selectResult.GetColByName("IBAN").AsString;
        entity.Swift = selectResult.GetColByName("SWIFT").AsString;
        // The last change is split across two columns: DatPor is read with AsDateTime and TimPor
        // with AsTime. Both are written back separately in Map(entity).
        entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
        entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;

        return entity;
    }
}
