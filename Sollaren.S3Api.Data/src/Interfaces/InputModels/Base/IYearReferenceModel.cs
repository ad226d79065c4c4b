/*
 * Input model contract that refers to an optional year.
 */
namespace Sollaren.S3Api.Data.Interfaces.InputModels.Base;

public interface IYearReferenceModel
{
    int? Year { get; }
}
