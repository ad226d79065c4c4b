/*
 * Disposable gateway to the MonS3 API. Besides version and licence properties, it runs a caller's
 * function against one of four data scopes (program, program API, documents or a given agenda) and
 * returns what the function returns. Each scope has a sequence overload and a single-result
 * overload, and the documents and agenda scopes take the agenda's Guid.
 */
using Sollaren.S3Api.Data.Wrappers;
using System;

namespace Sollaren.S3Api.Data.Interfaces;

public interface IMonS3ApiContext : IDisposable
{
    Version AppVersion { get; }
    bool IsSkLegislation { get; }
    string LicenceNo { get; }
    bool IsS3ApiLicence { get; }

    void SetPortToDataIni(int port);
    IDbVersion GetDbVersion(Guid agendaGuid, int defaultAgendaDbVer);

    IEnumerable<TResult> ExecuteMainContext<TResult>(Func<IMonS3APIDataProgram, IEnumerable<TResult>> func);

    TResult ExecuteMainContext<TResult>(Func<IMonS3APIDataProgram, TResult> func);
    
    IEnumerable<TResult> ExecuteApiContext<TResult>(Func<IMonS3APIDataProgramApi, IEnumerable<TResult>> func);

    TResult ExecuteApiContext<TResult>(Func<IMonS3APIDataProgramApi, TResult> func);
    

    IEnumerable<TResult> ExecuteDocumentsContext<TResult>(Guid agendaId, Func<IMonS3APIDataDocuments, IEnumerable<TResult>> func);

    TResult ExecuteDocumentsContext<TResult>(Guid agendaId, Func<IMonS3APIDataDocuments, TResult> func);

  
    IEnumerable<TResult> ExecuteAgendaContext<TResult>(Guid agendaId, Func<IMonS3APIDataAgenda, IEnumerable<TResult>> func);

    TResult ExecuteAgendaContext<TResult>(Guid agendaId, Func<IMonS3APIDataAgenda, TResult> func);
}
