/*
 * Exposes the current agenda's Guid and an IsEmpty flag.
 */
using System;
namespace Sollaren.S3Api.Data.Interfaces;

public interface IAgendaContext
{
    bool IsEmpty { get; }
    Guid AgendaGuid { get; }
}
