namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api
{
    /// <summary>
    /// Import outcome for S3Api, with the same values as ImportStateImport: 0, 200, 300 and 400.
    /// </summary>
    public enum ImportStateS3Api
    {
        Undefined = 0,		        //ISNone
        Ok = 200,			        //ISAOk
        Warning = 300,		        //ISAWarning 
        Error = 400,		        //ISAError 
    }
}
