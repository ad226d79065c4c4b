using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591
namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Thrown only internally in agregator when binding endpoints to comunication targets
/// </summary>
public class BankOperationNotSupportedException : Exception
{
    /// <summary>
    /// CallerMemberName puts the name of the calling member into the message when no argument is
    /// given.
    /// </summary>
    public BankOperationNotSupportedException([CallerMemberName] string? callerMemberName = null)
        : base("Bank operation '" + callerMemberName + "' is not supported")
    {
    }
}
