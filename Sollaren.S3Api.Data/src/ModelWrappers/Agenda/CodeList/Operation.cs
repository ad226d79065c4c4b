using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <inheritdoc cref="Interfaces.ModelWrappers.Agenda.CodeList.IOperation"/>
public class Operation : IdentityWrapper<Models.Agenda.CodeList.Operation>, IOperation
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public DateTime LastChange => OriginalEntity.LastChange;
    /// <inheritdoc/>
    public int Year => OriginalEntity.Year;
    /// <inheritdoc/>
    public string ShortCut => OriginalEntity.ShortCut;
    /// <inheritdoc/>
    public string Name => OriginalEntity.Name;
    /// <inheritdoc/>
    public string Note => OriginalEntity.Note;

    /// <summary>
    /// LastChange is passed through as a plain DateTime. Unlike the other code-list wrappers, it
    /// goes through no nullable date mapping, so the stored value must always be present.
    /// </summary>
    private Operation(Models.Agenda.CodeList.Operation Operation) : base(Operation)
    {
    }

    /// <summary>
    /// Creates a new instance of <see cref="IOperation"/> from <see cref="Models.Agenda.CodeList.Operation"/>
    /// </summary>
    /// <param name="Operation"></param>
    /// <returns></returns>
    public static IOperation Create(Models.Agenda.CodeList.Operation Operation) => new Agenda.CodeList.Operation(Operation);
}
