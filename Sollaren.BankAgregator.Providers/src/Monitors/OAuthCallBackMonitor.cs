/*
 * Observer that waits for the OAuth callback of one authorization attempt: OnNext forwards the
 * code, error and description of a notification with a matching id to the action given at
 * construction, while completion and error notifications are ignored.
 */
using System;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Providers.Handlers;

namespace Sollaren.BankAgregator.Providers.Monitors;
public class OAuthCallBackMonitor : IObserver<OAuthCallBackInfo>
{
    private readonly Action<AuthGuid, Guid[], string?, string?, string?> _callBackAction;
    public AuthGuid OAuthGuid { get; private set; }
    public Guid[] RequestedAccountIds { get; private set; }

    public OAuthCallBackMonitor(AuthGuid oAuthGuid, Guid[] requestedAccountIds, Action<AuthGuid, Guid[], string?, string?, string?> callBackAction)
    {
        OAuthGuid = oAuthGuid;
        RequestedAccountIds = requestedAccountIds;
        _callBackAction = callBackAction ?? throw new ArgumentNullException(nameof(callBackAction));
    }
    public void OnCompleted()
    {
    }

    public void OnError(Exception error)
    {
    }

    public void OnNext(OAuthCallBackInfo value)
    {
        if (value.OAuthGuid == OAuthGuid)
        {
            // The account ids passed on come from the notification itself, not from
            // RequestedAccountIds.
            _callBackAction?.Invoke(value.OAuthGuid, value.RequestedAccountIds, value.Code, value.Error, value.ErrorDescription);
        }
    }
}
