/*
 * Immutable holder of an agenda Guid, built only through the two static factories because the
 * constructor is private.
 */
using System;
using Sollaren.S3Api.Data.Interfaces;

namespace Sollaren.S3Api.Data
{
    public class AgendaContext : IAgendaContext
    {
        public Guid AgendaGuid { get; }

        public bool IsEmpty => AgendaGuid == Guid.Empty;

        private AgendaContext(Guid agendaId)
        {
            AgendaGuid = agendaId;
        }

        public static IAgendaContext Create(Guid agendaId)
        {
            return new AgendaContext(agendaId);
        }

        /// <summary>
        /// Gives a context holding Guid.Empty, for which IsEmpty reports true.
        /// </summary>
        public static IAgendaContext Create()
        {
            return new AgendaContext(Guid.Empty);
        }
    }
}
