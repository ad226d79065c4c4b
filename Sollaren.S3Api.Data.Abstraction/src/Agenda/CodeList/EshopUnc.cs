namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Where e-shop files are exchanged: an FTP server (0) or a local network folder (1).
    /// </summary>
    public enum EshopUnc
    {
        FtpServer = 0,                  //eunFtpServer
        LocalNetFolder = 1              //eunLocalNetFolder
    }
}
