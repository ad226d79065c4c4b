/*
 * Async forms of the four synchronous Execute*Context calls. Each one queues the synchronous call
 * on the thread pool with Task.Run and returns that task, so an exception from the context or from
 * func surfaces when the task is awaited. Each sequence overload forwards to the single-result
 * overload with TResult set to the sequence type. Inside that generic body only the interface's
 * single-result Execute overload matches, so that is the one called.
 */
using Sollaren.S3Api.Data.Interfaces;

namespace Sollaren.S3Api.Data.Extensions;

public static class MonS3ApiContextExtensions
{
    public static Task<IEnumerable<TResult>> ExecuteMainContextAsync<TResult>(
        this IMonS3ApiContext self, Func<Wrappers.IMonS3APIDataProgram, IEnumerable<TResult>> func)
    {
        // For example, a func returning IEnumerable<int> is forwarded with TResult =
        // IEnumerable<int> and yields Task<IEnumerable<int>>.
        return ExecuteMainContextAsync<IEnumerable<TResult>>(self, func);
    }

    public static Task<TResult> ExecuteMainContextAsync<TResult>(this IMonS3ApiContext self,
        Func<Wrappers.IMonS3APIDataProgram, TResult> func)
    {
        // The synchronous call and func run on a pool thread, not on the caller's thread.
        return Task.Run(() => { return self.ExecuteMainContext(func); });
    }


    public static Task<IEnumerable<TResult>> ExecuteApiContextAsync<TResult>(this IMonS3ApiContext self,
        Func<Wrappers.IMonS3APIDataProgramApi, IEnumerable<TResult>> func)
    {
        return ExecuteApiContextAsync<IEnumerable<TResult>>(self, func);
    }

    public static Task<TResult> ExecuteApiContextAsync<TResult>(this IMonS3ApiContext self,
        Func<Wrappers.IMonS3APIDataProgramApi, TResult> func)
    {
        return Task.Run(() => { return self.ExecuteApiContext(func); });
    }


    public static Task<IEnumerable<TResult>> ExecuteDocumentsContextAsync<TResult>(this IMonS3ApiContext self,
        Guid agendaGuid, Func<Wrappers.IMonS3APIDataDocuments, IEnumerable<TResult>> func)
    {
        return ExecuteDocumentsContextAsync<IEnumerable<TResult>>(self, agendaGuid, func);
    }

    public static Task<TResult> ExecuteDocumentsContextAsync<TResult>( this IMonS3ApiContext self, Guid agendaGuid,
        Func<Wrappers.IMonS3APIDataDocuments, TResult> func)
    {
        // agendaGuid is captured by the lambda and passed through unchanged to select the agenda.
        return Task.Run(() => { return self.ExecuteDocumentsContext(agendaGuid, func); });
    }

   
    public static Task<IEnumerable<TResult>> ExecuteAgendaContextAsync<TResult>(this IMonS3ApiContext self, Guid agendaGuid,
        Func<Wrappers.IMonS3APIDataAgenda, IEnumerable<TResult>> func)
    {
        return ExecuteAgendaContextAsync<IEnumerable<TResult>>(self, agendaGuid, func);
    }

    public static Task<TResult> ExecuteAgendaContextAsync<TResult>(this IMonS3ApiContext self, Guid agendaGuid,
        Func<Wrappers.IMonS3APIDataAgenda, TResult> func)
    {
        return Task.Run(() => { return self.ExecuteAgendaContext(agendaGuid, func); });
    }
}
