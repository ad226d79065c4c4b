namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Kind of e-shop category: normal, all, or not public, numbered 0 to 2.
    /// </summary>
    public enum EshopCategoryType
    {
        Normal = 0,             //ectNormal          
        All = 1,                //ectAll             
        NoPublic = 2            //ectNoPublic     
    }
}
