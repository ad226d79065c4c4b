// Stand-in for the installer host's custom-action result (not served here): what a custom action reports back.
namespace WixToolset.Dtf.WindowsInstaller
{
    public enum ActionResult
    {
        Success,
        Failure
    }
}
