namespace Sollaren.S3Api.Definition.Import
{
    /// <summary>Stav hlavn importn tabulky.</summary>
    public enum StateImportEnum
    {
        /// <summary>Nedefinovn - importn tabulka je prn.</summary>
        Undefined = 0,

        /// <summary>Vechno probhlo dky a os.</summary>
        Ok = 1,


        /// <summary>Jsou v dokladu warningy.</summary>
        Warning = 2,

        /// <summary>Chyba.</summary>
        Error = 3,
    }
}
