namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Effect of a VAT classification on assets: none, activation immediately, or activation later.
    /// </summary>
    public enum VatClassificationAssetsInfluence
    {
        WithoutInfluence = 0,            //vcaiNeodraci
        ActivationImmediately = 1,       //vcaiOdrNeprokazat
        ActivationLater = 2              //vcaiOdrProkazat
    }
}
