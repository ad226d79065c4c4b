/*
 * A page base that adds nothing to the inherited busy counting.
 */
namespace Sollaren.S3Api.Components.Layout;

public class BasePage : BaseBusyComponent
{
}
