namespace Sollaren.S3Api.Data.InputModels.Main.CodeList;

/// <summary>
/// Reference to a bank by its code alone; the other classes in this file follow the same pattern,
/// each carrying just the key of one code-list entry.
/// </summary>
public class BankRef
{
    /// <summary>
    /// Kód banky
    /// </summary>
    public string Code { get; set; }
}
public class CombinedNomenclatureRef
{
    /// <summary>
    /// Kód zboží dle KN
    /// </summary>
    public string Code { get; set; }
}
public class ConstantSymbolRef
{
    /// <summary>
    /// Konstantní symbol
    /// </summary>
    public string Code { get; set; }
}
/// <summary>
/// Municipality reference keyed by postal code only.
/// </summary>
public class MunicipalityPostalCodeRef
{
    /// <summary>
    /// PSČ
    /// </summary>
    public string PostalCode { get; set; }
}
/// <summary>
/// Shipping, shipping-address and shipping-type references are keyed by shortcut rather than by
/// code.
/// </summary>
public class ShippingAddRef
{
    /// <summary>
    /// Zkratka místa doručení
    /// </summary>
    public string ShortCut { get; set; }
}
public class ShippingRef
{
    /// <summary>
    /// Zkratka způsobu doručení
    /// </summary>
    public string ShortCut { get; set; }
}
public class ShippingTypeRef
{
    /// <summary>
    /// Zkratka druhu dodávky
    /// </summary>
    public string ShortCut { get; set; }
}
public class StateRef
{
    /// <summary>
    /// Kód státu
    /// </summary>
    public string Code { get; set; }
}
