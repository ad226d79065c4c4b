using System;
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.ModelBinders;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition;

/// <summary>
/// Represents an application's GUID for the authorization process.
/// It always contains the specified <see cref="Enums.Banks"/> enumerator in the <see cref="Bank"/> property.
/// This enum number appended to the end 7th byte of the Guid.
/// </summary>
[ModelBinder(BinderType = typeof(AuthGuidBinder))]
public struct AuthGuid
{
    /// <summary>
    /// The bank tag overwrites byte 7 of the array from Guid.ToByteArray, which in the string form
    /// is the first byte of the third group; parsing reads the same index back.
    /// </summary>
    private const int BytePosition = 7;

    /// <summary>
    /// Bank from <see cref="Enums.Banks"/> enumerator
    /// </summary>
    public readonly Banks Bank { get; }

    /// <summary>
    /// Guid of the object
    /// </summary>
    public readonly Guid Guid { get; }

    /// <summary>
    /// Construct an empty object with no Bank nor Guid initialized
    /// </summary>
    public AuthGuid()
    {
        // A default value holds the empty Guid and the bank with value 0, without any check.
        Bank = default;
        Guid = default;
    }

    private AuthGuid(Banks bank)
    {
        // Only defined members may be encoded, so Parse can always map the byte back to a bank.
        if (!Enum.IsDefined(bank))
        {
            throw new ArgumentOutOfRangeException(nameof(bank), "Unknown bank from enum");
        }

        // The tag must fit in one byte; a member valued 256 or more could not be stored in byte 7.
        if ((int)bank < 0 || (int)bank > byte.MaxValue)
        {
            throw new ArgumentOutOfRangeException(nameof(bank));
        }

        // Overwriting byte 7 also replaces the version nibble of the random GUID, so the result
        // need not report version 4.
        var bytes = Guid.NewGuid().ToByteArray();
        bytes[BytePosition] = ((byte)bank);
        Guid = new Guid(bytes);
        Bank = bank;
    }

    private AuthGuid(string guid)
    {
        Guid = Guid.Parse(guid);
        // Any byte value that is not a defined member makes parsing fail, so a random GUID not
        // made by NewAuthGuid is usually rejected.
        var bank = Guid.ToByteArray()[BytePosition];
        if (!Enum.IsDefined(typeof(Banks), (int)bank))
        {
            throw new ArgumentOutOfRangeException(nameof(guid), "Cannot detect Bank from guid");
        }
        Bank = ((Banks)bank);
    }

    /// <summary>
    /// Creates a new instance of <see cref="AuthGuid"/> with a random <see cref="Guid"/>
    /// </summary>
    /// <param name="bank">The bank that will be encoded in the <see cref="Guid"/> at "position 7"</param>
    /// <returns>Instance of <see cref="AuthGuid"/> struct</returns>
    public static AuthGuid NewAuthGuid(Banks bank) => new(bank);

    /// <summary>
    /// Parses an existing string GUID and creates a new instance from it.
    /// The <see cref="Bank"/> property is initialized from the 7th byte of the <see cref="Guid"/>.
    /// </summary>
    /// <param name="guid">The GUID in string representation</param>
    /// <returns>Instance of <see cref="AuthGuid"/> struct</returns>
    public static AuthGuid Parse(string guid) => new(guid);

    /// <summary>
    /// Serialize the object to its GUID as string
    /// </summary>
    /// <returns>String representation of encapsulated <see cref="Guid"/></returns>
    public override string ToString()
    {
        return Guid.ToString();
    }

    /// <summary>
    /// Checks if the other object is the same either as <see cref="Guid"/> or full object
    /// </summary>
    public override bool Equals(object? obj)
    {
        // Equality looks only at the Guid; Bank is read from that Guid, so two equal values also
        // share the bank.
        if (obj is AuthGuid a)
        {
            return Guid == a.Guid;
        }
        return false;
    }

    /// <summary>
    /// Bank follows from Guid, so equal values always give the same hash.
    /// </summary>
    public override int GetHashCode()
    {
        return (Bank, Guid).GetHashCode();
    }

    #region Comparison operators

    /// <summary>
    /// Like Equals, the operators compare only the Guid.
    /// </summary>
    public static bool operator ==(AuthGuid l, AuthGuid r) => l.Guid == r.Guid;
    public static bool operator !=(AuthGuid l, AuthGuid r) => l.Guid != r.Guid;
    #endregion
}
