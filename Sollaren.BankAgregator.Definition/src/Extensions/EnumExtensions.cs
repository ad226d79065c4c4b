using System;
using System.Collections.Generic;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// Reports if the bank is Czech based on its definition
    /// </summary>
    /// <param name="self">Bank from enumerator</param>
    /// <returns><c>True</c> for all Czech banks, <c>False</c> only for Tatra Banka Slovakia</returns>
    public static bool IsCzBank(this Banks self)
    {
        // Every bank except TatraBank counts as Czech, so a newly added non-Czech bank must be
        // listed here too.
        return self != Banks.TatraBank;
    }

    public static bool IsDefined(this Banks self)
    {
        return Enum.IsDefined(self);
    }

    /// <summary>
    /// Returns the shared array itself; callers that change it change the map for everyone.
    /// </summary>
    public static string[] GetBankCodes(this Banks self)
    {
        if (BankCodesMap.TryGetValue(self, out var codes))
        {
            return codes;
        }

        // Throws for any bank without an entry, so each new enum member needs a code list here.
        throw new Exception($"Cannot get bank codes for '{self}'");
    }

    /// <summary>
    /// FIO is the only bank with two codes.
    /// </summary>
    private static readonly IReadOnlyDictionary<Banks, string[]> BankCodesMap = new Dictionary<Banks, string[]>
    {
        { Banks.FIO, new[] { "2010", "8330" } },
        { Banks.Raiffeisenbank, new[] { "5500" } },
        { Banks.CSOB, new[] { "0300" } },
        { Banks.KB, new [] { "0100"}},
        { Banks.ErsteBank, new [] { "0800" } },
        { Banks.TatraBank, new[] { "1100" } }
    };
}
