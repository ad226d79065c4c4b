using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Zakázka.
/// </summary>
public class JobOrder : ModelWrappers.Bases.IdentityWrapper<Models.Agenda.CodeList.JobOrder>, Interfaces.ModelWrappers.Agenda.CodeList.IJobOrder
{
    #region Properties

    /// <summary>
    /// Identifikační číslo
    /// </summary>
    public override int Id
    {
        get
        {
            return OriginalEntity.Id;
        }
    }

    /// <summary>
    /// Čas poslední změny dat
    /// </summary>
    public DateTime? LastChange
    {
        get
        {
            // Unlike the other code lists, a job order's last change time is nullable and is
            // mapped through MapNullableDateTime.
            return MapNullableDateTime(OriginalEntity.LastChange);
        }
    }

    /// <summary>
    /// Rok
    /// </summary>
    public int Year
    {
        get
        {
            return OriginalEntity.Year;
        }
    }

    /// <summary>
    /// Zkratka
    /// </summary>
    public string ShortCut
    {
        get
        {
            return OriginalEntity.ShortCut;
        }
    }

    /// <summary>
    /// Název
    /// </summary>
    public string Name
    {
        get
        {
            return OriginalEntity.Name;
        }
    }

    /// <summary>
    /// Poznámka
    /// </summary>
    public string Note
    {
        get
        {
            return OriginalEntity.Note;
        }
    }

    /// <summary>
    /// Série číslovačky
    /// </summary>
    public string NumericalSerie_FK
    {
        get
        {
            // This key is a string, while Company_FK and User_FK are ints, so lookups by series
            // must use the string form.
            return OriginalEntity.NumericalSerie_FK;
        }
    }

    /// <summary>
    /// Pořadí v rámci série
    /// </summary>
    public int NumericalSerieSequence
    {
        get
        {
            return OriginalEntity.NumericalSerieSequence;
        }
    }

    /// <summary>
    /// Datum plánovaného započetí 
    /// </summary>
    public DateOnly? DateOfPlannedStart
    {
        get
        {
            // All date properties of a job order are exposed as DateOnly? through
            // MapNullableDateOnly, so a missing date stays null.
            return MapNullableDateOnly(OriginalEntity.DateOfPlannedStart);
        }
    }

    /// <summary>
    /// Datum zkutečného započtení
    /// </summary>
    public DateOnly? DateOfStart
    {
        get
        {
            return MapNullableDateOnly(OriginalEntity.DateOfStart);
        }
    }

    /// <summary>
    /// Datum plánovaného předání
    /// </summary>
    public DateOnly? DateOfPlannedHandOver
    {
        get
        {
            return MapNullableDateOnly(OriginalEntity.DateOfPlannedHandOver);
        }
    }

    /// <summary>
    /// Datum skutečného předání
    /// </summary>
    public DateOnly? DateOfHandOver
    {
        get
        {
            return MapNullableDateOnly(OriginalEntity.DateOfHandOver);
        }
    }

    /// <summary>
    /// Zda je součástí reklamace
    /// </summary>
    public bool IsWarranty
    {
        get
        {
            return OriginalEntity.IsWarranty;
        }
    }

    /// <summary>
    /// Datum konce reklamace
    /// </summary>
    public DateOnly? WarrantyTo
    {
        get
        {
            return MapNullableDateOnly(OriginalEntity.WarrantyTo);
        }
    }


    /// <summary>
    /// Zodpovédný pracovník 
    /// </summary>
    public string ResponsibleEmployee
    {
        get
        {
            return OriginalEntity.ResponsibleEmployee;
        }
    }

    /// <summary>
    /// Identifikační číslo typu zakázky
    /// </summary>
    public string JobOrderType_FK
    {
        get
        {
            // The type key is a string, whereas JobOrderType.Id is an int.
            return OriginalEntity.JobOrderType_FK;
        }
    }

    /// <summary>
    /// Stav
    /// </summary>
    public JobOrderState? State
    {
        get
        {
            // State is nullable because the result of ParseJobOrderState is passed through
            // unchanged.
            return EnumExtensions.ParseJobOrderState(OriginalEntity.State);
        }
    }

    /// <summary>
    /// Kalkulační poměr - pokud předaná zakázka skutečně efektivně předána, pokud kalkulační poměr menší než 1
    /// </summary>
    public string Rating
    {
        get
        {
            // The rating is kept as the stored string. Comparing it with 1 to judge effective
            // handover is left to the caller.
            return OriginalEntity.Rating;
        }
    }

    /// <summary>
    /// Identifikační číslo kontaktní osoby subjektu obchodních vztahů
    /// </summary>
    public int Company_FK
    {
        get
        {
            return OriginalEntity.Company_FK;
        }
    }

    /// <summary>
    /// Jméno kontaktní osoby
    /// </summary>
    public string CompanyName
    {
        get
        {
            return OriginalEntity.CompanyName;
        }
    }

    /// <summary>
    /// Identifikační číslo uživatele
    /// </summary>
    public int User_FK
    {
        get
        {
            return OriginalEntity.User_FK;
        }
    }

    /// <summary>
    /// Identifikace zda je byznys případ, nebo ne
    /// </summary>
    public bool IsBusinessCase
    {
        get
        {
            return OriginalEntity.IsBusinessCase;
        }
    }

    /// <summary>
    /// Číslo zakázky
    /// </summary>
    public string OrderNumber
    {
        get
        {
            return OriginalEntity.OrderNumber;
        }
    }
    #endregion

    #region Navigation properties

    ///<inherit-doc/>
    public INumericalSerie NumericalSerie { get; }

    /// <inherit-doc/>
    public IJobOrderType JobOrderType { get; }

    /// <inherit-doc/>
    public ICompany Company { get; }

    /// <inherit-doc/>
    public IUser User { get; }

    /// <inherit-doc/>
    public IEnumerable<IAttachedDocument> AttachedDocuments { get; }

    /// <inherit-doc/>
    public IEnumerable<IFlagLink> Flags { get; }

    /// <inherit-doc/>
    public IEnumerable<IActivity> Activities { get; }

    #endregion

    #region Constructors

    /// <summary>
    /// The constructor is private, so instances come only from Create.
    /// </summary>
    private JobOrder(Models.Agenda.CodeList.JobOrder JobOrder) : base(JobOrder)
    {
        NumericalSerie = OriginalEntity.NumericalSerie != null ? CodeList.NumericalSerie.Create(OriginalEntity.NumericalSerie) : null;
        JobOrderType = OriginalEntity.JobOrderType != null ? CodeList.JobOrderType.Create(OriginalEntity.JobOrderType) : null;
        Company = OriginalEntity.Company != null ? AddressBook.Company.Create(OriginalEntity.Company) : null;
        User = OriginalEntity.User != null ? ModelWrappers.Main.User.Create(OriginalEntity.User) : null;
        Flags = OriginalEntity.Flags?.Select(FlagLink.Create);
        Activities = OriginalEntity.Activities?.Select(Activity.Create);
    }

    #endregion

    #region Methods

    /// <summary>
    /// This factory returns IJobOrder. Callers depend on the interface, not this class.
    /// </summary>
    public static Interfaces.ModelWrappers.Agenda.CodeList.IJobOrder Create(Models.Agenda.CodeList.JobOrder JobOrder)
    {
        return new JobOrder(JobOrder);
    }
    #endregion
}
