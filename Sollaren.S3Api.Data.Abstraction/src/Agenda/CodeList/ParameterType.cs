namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Data kind of a parameter: numeric, a choice from an enumerated list, or free text.
    /// </summary>
    public enum ParameterType
    {
        Numerical = 0,                        //ptNumerical
        Enumerative = 1,                      //ptEnumerative
        Textual = 2                           //ptText
    }
}
