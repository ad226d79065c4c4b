namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api
{
    /// <summary>
    /// Outcome of the import step, sharing the 200, 300 and 400 values of ImportState, with 0 as
    /// Undefined.
    /// </summary>
    public enum ImportStateImport
    {
        Undefined = 0,		        //ISINone            
        Ok = 200,			        //ISIOk           
        Warning = 300,		        //ISIWarning            
        Error = 400,		        //ISIError  
    }
}
