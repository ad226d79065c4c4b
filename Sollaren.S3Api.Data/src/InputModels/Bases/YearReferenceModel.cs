/*
 * Implements IYearReferenceModel with one nullable year, so an unset year stays null instead of
 * zero.
 */
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Bases;

public class YearReferenceModel : IYearReferenceModel
{
    /// <summary>
    /// Rok entity
    /// </summary>
    public int? Year { get; set; }
}
