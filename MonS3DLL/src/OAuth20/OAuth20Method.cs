/*
 * Two OAuth 2.0 grant flows, numbered 0 and 1.
 */
namespace MonS3DLL.OAuth20
{
   public enum OAuth20Method
   {
      AuthorizationCode = 0,
      ClientCredentials = 1
   }
}
