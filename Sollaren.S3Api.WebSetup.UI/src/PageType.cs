/*
 * Setup wizard pages; None is last, so default(PageType) is WelcomePage.
 */
namespace Sollaren.S3Api.WebSetup.UI
{
    public enum PageType
    {
        WelcomePage,
        ProgressPage,
        FinishPage,
        FinishErrorPage,
        None,
    }
}
