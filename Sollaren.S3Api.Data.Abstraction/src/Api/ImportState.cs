namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api
{
    /// <summary>
    /// Progress of an import: 0 and 1 before completion, then 200, 300 and 400 for success,
    /// warnings and errors.
    /// </summary>
    public enum ImportState
    {
        Unprocessed = 0,	//ISNotProcessed
        InProcess = 1,		//ISInProcess    
        Ok = 200,			//ISImported      
        Warning = 300,		//ISImportedWithWarning 
        Error = 400,		//ISImportedWithError    
    }
}
