/*
 * Converts address-group records between MonS3API rows and the AddressGroup model, in both
 * directions. For reading, Map(selectResult, columnNames) checks its arguments, creates an empty
 * model and passes it to MapColumns, which fills it from thirty-three named columns. For writing,
 * Map(entity) builds a MonS3APIDataValueList with one AddValue call for each of the same
 * thirty-three columns, in the same order. Because both directions share the column names, a
 * column renamed or added on one side must be matched on the other, or a round trip loses that
 * property.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook;
/// <summary>
/// The mapper has no fields, so one instance can map any number of rows without carrying anything
/// over from one row to the next.
/// </summary>
public class AddressGroupMapper : IModelMapper<AddressGroup>
{
    /// <summary>
    /// Both arguments are required: a null selectResult or a null columnNames throws
    /// ArgumentNullException before any model is created.
    /// </summary>
    public AddressGroup Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }


        // Each call builds a fresh model, so two mapped rows never share an instance. MapColumns
        // fills this object and returns it.
        var addressGroup = new AddressGroup();
        return MapColumns(addressGroup, selectResult);
    }
    
    /// <summary>
    /// Builds the value list used to write an address group. A null entity throws
    /// ArgumentNullException, and an empty list is never returned because every property is added
    /// unconditionally. Each value goes through ConvertToApiValue before it is added.
    /// </summary>
    public MonS3APIDataValueList Map(AddressGroup entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var addressGroup = new MonS3APIDataValueList();

        // Id goes out under Skupina, the same column MapColumns reads it from as an int.
        addressGroup.AddValue("Skupina", entity.Id.ConvertToApiValue());
        addressGroup.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
        addressGroup.AddValue("Nazev", entity.Name.ConvertToApiValue());
        addressGroup.AddValue("Cinnosti", entity.Operations.ConvertToApiValue());
        addressGroup.AddValue("AdrKlice", entity.AddressKeys.ConvertToApiValue());
        addressGroup.AddValue("Ceny", entity.PriceLevels.ConvertToApiValue());
        addressGroup.AddValue("Ceniky", entity.PriceLists.ConvertToApiValue());
        // The credit setting is two columns, a flag under Kredit and an amount under KreditVal.
        // MapColumns reads them back as a bool and a decimal.
        addressGroup.AddValue("Kredit", entity.IsCredit.ConvertToApiValue());
        addressGroup.AddValue("KreditVal", entity.CreditValue.ConvertToApiValue());
        // Each maturity flag has a matching day count: SplatPoh goes with SplPohDni, and SplatZav
        // goes with SplZavDni. Changing one column of a pair without the other splits the setting.
        addressGroup.AddValue("SplatPoh", entity.IsMaturityReceivables.ConvertToApiValue());
        addressGroup.AddValue("SplatZav", entity.IsMaturityLiabilities.ConvertToApiValue());
        addressGroup.AddValue("SplPohDni", entity.MaturityReceivablesDays.ConvertToApiValue());
        addressGroup.AddValue("SplZavDni", entity.MaturityLiabilitiesDays.ConvertToApiValue());
        // The discount amount (Sleva) and its flag (FlagSleva) are separate columns.
        // IndividualDiscount further down is an int, not a decimal like Discount.
        addressGroup.AddValue("Sleva", entity.Discount.ConvertToApiValue());
        addressGroup.AddValue("FlagSleva", entity.IsDiscount.ConvertToApiValue());
        addressGroup.AddValue("Mail", entity.IsSendMail.ConvertToApiValue());
        addressGroup.AddValue("IN_DSkup", entity.DealerGroup.ConvertToApiValue());
        addressGroup.AddValue("IN_IndSlev", entity.IndividualDiscount.ConvertToApiValue());
        addressGroup.AddValue("IN_Soukrom", entity.IsPrivatePerson.ConvertToApiValue());
        addressGroup.AddValue("OdeslUpom", entity.IsSendReminders.ConvertToApiValue());
        addressGroup.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        // Payment method, shipping method and carrier each follow the same pattern: a flag column
        // ending in Pr, followed by its value column.
        addressGroup.AddValue("ZpPlatbyPr", entity.IsPaymentMethod.ConvertToApiValue());
        addressGroup.AddValue("ZpPlatby", entity.PaymentMethod.ConvertToApiValue());
        addressGroup.AddValue("ZpDopravPr", entity.IsShippingMethod.ConvertToApiValue());
        addressGroup.AddValue("ZpDopravy", entity.ShippingMethod.ConvertToApiValue());
        addressGroup.AddValue("PrepravPr", entity.IsShipping.ConvertToApiValue());
        addressGroup.AddValue("Prepravce", entity.Shipping_FK.ConvertToApiValue());
        addressGroup.AddValue("TypZasilky", entity.ShippingType_FK.ConvertToApiValue());
        addressGroup.AddValue("Pojisteno", entity.Insured.ConvertToApiValue());
        addressGroup.AddValue("Vyplatne", entity.ShippingPayroll.ConvertToApiValue());
        addressGroup.AddValue("UhrDobirky", entity.ShippingPayment.ConvertToApiValue());
        addressGroup.AddValue("Trida", entity.ShippingClass.ConvertToApiValue());
        addressGroup.AddValue("Sluzby", entity.ShippingListServices.ConvertToApiValue());

        return addressGroup;
    }

     /// <summary>
     /// Fills the given entity in place and returns that same instance, so the caller's reference
     /// and the return value are one object. Each accessor must match the model property's type:
     /// AsInt for ids and day counts, AsBool for flags, AsDecimal for amounts and AsString for
     /// text.
     /// </summary>
     private AddressGroup MapColumns(AddressGroup entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // The column names here must stay identical to those written in Map(entity). For example,
        // Skupina is read here with AsInt and written back from entity.Id.
        entity.Id = selectResult.GetColByName("Skupina").AsInt;
        entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Operations = selectResult.GetColByName("Cinnosti").AsString;
        entity.AddressKeys = selectResult.GetColByName("AdrKlice").AsString;
        entity.PriceLevels = selectResult.GetColByName("Ceny").AsString;
        entity.PriceLists = selectResult.GetColByName("Ceniky").AsString;
        entity.IsCredit = selectResult.GetColByName("Kredit").AsBool;
        entity.CreditValue = selectResult.GetColByName("KreditVal").AsDecimal;
        entity.IsMaturityReceivables = selectResult.GetColByName("SplatPoh").AsBool;
        entity.IsMaturityLiabilities = selectResult.GetColByName("SplatZav").AsBool;
        entity.MaturityReceivablesDays = selectResult.GetColByName("SplPohDni").AsInt;
        entity.MaturityLiabilitiesDays = selectResult.GetColByName("SplZavDni").AsInt;
        entity.Discount = selectResult.GetColByName("Sleva").AsDecimal;
        entity.IsDiscount = selectResult.GetColByName("FlagSleva").AsBool;
        entity.IsSendMail = selectResult.GetColByName("Mail").AsBool;
        entity.DealerGroup = selectResult.GetColByName("IN_DSkup").AsString;
        entity.IndividualDiscount = selectResult.GetColByName("IN_IndSlev").AsInt;
        entity.IsPrivatePerson = selectResult.GetColByName("IN_Soukrom").AsBool;
        entity.IsSendReminders = selectResult.GetColByName("OdeslUpom").AsBool;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        entity.IsPaymentMethod = selectResult.GetColByName("ZpPlatbyPr").AsBool;
        entity.PaymentMethod = selectResult.GetColByName("ZpPlatby").AsString;
        entity.IsShippingMethod = selectResult.GetColByName("ZpDopravPr").AsBool;
        entity.ShippingMethod = selectResult.GetColByName("ZpDopravy").AsString;
        entity.IsShipping = selectResult.GetColByName("PrepravPr").AsBool;
        // Both carrier-related foreign keys (Prepravce and TypZasilky) are read as strings, not as
        // ints.
        entity.Shipping_FK = selectResult.GetColByName("Prepravce").AsString;
        entity.ShippingType_FK = selectResult.GetColByName("TypZasilky").AsString;
        // Insured is the only decimal among the shipping columns. The columns around it are read
        // as strings.
        entity.Insured = selectResult.GetColByName("Pojisteno").AsDecimal;
        entity.ShippingPayroll = selectResult.GetColByName("Vyplatne").AsString;
        entity.ShippingPayment = selectResult.GetColByName("UhrDobirky").AsString;
        entity.ShippingClass = selectResult.GetColByName("Trida").AsString;
        entity.ShippingListServices = selectResult.GetColByName("Sluzby").AsString;
        
        return entity;
    }
}
