/*
 * Wrapper contract over the AgendaYear model, based on IIdentityStringWrapper, that exposes the
 * year number and its from and to dates.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda;
using System;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;

public interface IAgendaYear : IIdentityStringWrapper<AgendaYear> 
{
    int Year { get; }
    DateTime DateFrom { get; }
    DateTime DateTo { get; }
}
