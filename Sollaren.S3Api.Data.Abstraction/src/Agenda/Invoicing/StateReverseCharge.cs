namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Reverse-charge state of an invoice: none (0), generated, can or cannot be generated, or only
    /// the declaration or deduction part, numbered up to 5.
    /// </summary>
    public enum StateReverseCharge
    {
        Undefined = 0,              //srcNoReverseCharge
        Generated = 1,              //srcReverseChargeGenerated
        CanBeGenerated = 2,         //srcReverseChargeCanBeGenerated
        CannotBeGenerated = 3,      //srcReverseChargeCannotBeGenerated
        OnlyDeclaration = 4,        //srcReverseChargeOnlyDeclared
        OnlyDeduction = 5           //srcReverseChargeOnlyDeducted
    }
}
