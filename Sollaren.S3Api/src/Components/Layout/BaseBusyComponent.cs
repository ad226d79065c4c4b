/*
 * Counts operations in progress so IsBusy stays true while any of them runs; each ProcessBusy
 * overload ends in the generic ProcessBusyAsync, so overlapping calls stack the count.
 */
using Microsoft.AspNetCore.Components;

namespace Sollaren.S3Api.Components.Layout;

public class BaseBusyComponent : ComponentBase
{
    public Boolean IsNotBusy => !IsBusy;
    public Boolean IsBusy => _isBusyCounter > 0;
    /// <summary>
    /// The delegate is called to get an action, which then runs synchronously inside the busy span.
    /// </summary>
    protected async void ProcessBusy(Func<Action> operation) => await ProcessBusyAsync(() =>
    {
        operation.Invoke().Invoke();
        return Task.CompletedTask;
    });

    protected async void ProcessBusy(Func<Task> asyncOperation) => await ProcessBusyAsync(asyncOperation);
    protected Task ProcessBusyAsync(Func<Task> asyncOperation) => ProcessBusyAsync<Boolean>(async () =>
                                                                 {
                                                                     await asyncOperation();
                                                                     return true;
                                                                 });

    protected async Task<T> ProcessBusyAsync<T>(Func<Task<T>> asyncOperation)
    {
        // The decrement sits in finally, so a throwing operation still lowers the count; two
        // overlapping calls go 1, 2, 1, 0.
        try
        {
            ++ _isBusyCounter;
            return await asyncOperation();
        }
        finally
        {
            -- _isBusyCounter;
        }
    }

    private Int32 _isBusyCounter;
}
