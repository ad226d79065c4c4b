// Stand-in for the company registry's data (not reachable here): clients allowed to take tokens, companies with
// addresses and their VAT registrations and published bank accounts, kept in memory.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;

namespace CompanyRegistryServer;

/// <summary>VAT status as the service numbers it (0 = not known).</summary>
public enum VatStatus { Undefined = 0, Payer = 1, IdentifiedPerson = 2, NotRegistered = 3 }

public record Client(string Id, string Secret, string[] Scopes);

public record VatPeriod(DateTime From, DateTime? To, VatStatus Status);

public record BankAccount(string Prefix, string Number, string Code, string Iban, string Swift, DateTime Published, DateTime? Removed = null);

public class Company
{
    public string Country = "CZ", Ic = "", Name = "", City = "", CityPart = "", MunicipalityPart = "", Street = "", HouseNumber = "", PostalCode = "";
    public string Dic = "", DicSk = "";
    public List<VatPeriod> Vat = new();
    public List<BankAccount> Accounts = new();
}

public class Registry
{
    public static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);
    public const int MaxPageSize = 100;
    public static readonly JsonSerializerOptions Json = new() { PropertyNamingPolicy = null };

    // The client has a second secret in the generated form (base64, with '+', '/' and '=').
    public readonly List<Client> Clients = new() { new Client("ucetni-program", "Tajne.123", new[] { "vatpayer", "company" }),
        new Client("ucetni-program", "q7+Vd/2sKw==", new[] { "vatpayer", "company" }) };
    private readonly ConcurrentDictionary<string, DateTime> tokens = new();

    public readonly List<Company> Companies = new()
    {
        new Company { Ic = "27082440", Name = "Stavby Novák s.r.o.", City = "Brno", CityPart = "Veveří", MunicipalityPart = "Brno-střed",
            Street = "Kounicova", HouseNumber = "688/12", PostalCode = "60200", Dic = "CZ27082440",
            Vat = { new VatPeriod(new DateTime(2004, 1, 1), null, VatStatus.Payer) },
            Accounts = { new BankAccount("19", "2000145399", "0800", "CZ6508000000192000145399", "GIBACZPX", new DateTime(2013, 4, 1)),
                         new BankAccount("", "123456789", "0100", "CZ7801000000000123456789", "KOMBCZPP", new DateTime(2024, 3, 1)) } },
        new Company { Ic = "25596641", Name = "Rychlý obchod a.s.", City = "Praha", CityPart = "Staré Město", MunicipalityPart = "Praha 1",
            Street = "Husova", HouseNumber = "3", PostalCode = "11000", Dic = "CZ25596641",
            Vat = { new VatPeriod(new DateTime(2010, 7, 1), new DateTime(2022, 12, 31), VatStatus.Payer) } },
        new Company { Ic = "25596692", Name = "Rychlá doprava s.r.o.", City = "Praha", CityPart = "Libeň", MunicipalityPart = "Praha 8",
            Street = "Zenklova", HouseNumber = "41", PostalCode = "18000", Dic = "CZ25596692",
            Vat = { new VatPeriod(new DateTime(2019, 3, 1), new DateTime(2020, 12, 31), VatStatus.IdentifiedPerson),
                    new VatPeriod(new DateTime(2021, 1, 1), null, VatStatus.Payer) } },
        new Company { Country = "SK", Ic = "35697270", Name = "Tatra obchod s.r.o.", City = "Bratislava", CityPart = "Ružinov",
            Street = "Mlynské nivy", HouseNumber = "5", PostalCode = "82109", Dic = "SK2020202020", DicSk = "2020202020",
            Vat = { new VatPeriod(new DateTime(2005, 5, 1), null, VatStatus.Payer) },
            Accounts = { new BankAccount("", "2611223344", "1100", "SK3111000000002611223344", "TATRSKBX", new DateTime(2016, 1, 4)) } },
    };

    public string? IssueToken(string clientId, string secret, string scope, out string error)
    {
        error = "invalid_client";
        Client? client = Clients.FirstOrDefault(c => c.Id == clientId && c.Secret == secret);
        if (client == null) return null;
        error = "invalid_scope";
        if (scope.Split(' ', StringSplitOptions.RemoveEmptyEntries).Any(s => !client.Scopes.Contains(s))) return null;
        string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
        tokens[token] = DateTime.UtcNow + TokenLifetime;
        return token;
    }

    public bool IsAuthorized(string header)
    {
        if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return false;
        return tokens.TryGetValue(header.Substring(7).Trim(), out DateTime validTo) && validTo > DateTime.UtcNow;
    }

    private Company? Find(string country, string idOrDic)
    {
        string key = idOrDic.Trim().ToUpperInvariant();
        if (key.StartsWith(country.ToUpperInvariant())) key = key.Substring(country.Length);
        return Companies.FirstOrDefault(c => c.Country.Equals(country, StringComparison.OrdinalIgnoreCase) &&
            (c.Ic == key || c.Dic.EndsWith(key) && c.Dic.Length == key.Length + 2));
    }

    private static string D(DateTime? date) => (date ?? DateTime.MinValue).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

    /// <summary>Status on a day: the VAT period covering it, else not registered since the end of the last one before it.</summary>
    private static (VatStatus Status, DateTime? From) StatusOn(Company? company, DateTime day)
    {
        if (company == null) return (VatStatus.NotRegistered, null);
        VatPeriod? period = company.Vat.FirstOrDefault(p => p.From <= day && (p.To == null || p.To >= day));
        if (period != null) return (period.Status, period.From);
        VatPeriod? before = company.Vat.Where(p => p.To < day).OrderBy(p => p.To).LastOrDefault();
        return (VatStatus.NotRegistered, before?.To?.AddDays(1));
    }

    public object VatPayerStatus(JsonElement root)
    {
        JsonElement request = root.GetProperty("GetVatPayerStatusRequest");
        JsonElement[] items = request.GetProperty("VatPayerList").GetProperty("VatPayer").EnumerateArray().ToArray();
        if (items.Length > MaxPageSize)
            return new { GetVatPayerStatusResponse = new { General = new { Status = 3, NumberOfRecords = 0 }, VatPayerList = Array.Empty<object>() } };
        DateTime today = DateTime.Today;
        List<object> list = new();
        foreach (JsonElement item in items)
        {
            DateTime day = DateTime.ParseExact(item.GetProperty("Date").GetString()!, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (day > today) day = today;
            Company? company = Find(item.GetProperty("Country").GetString()!, item.GetProperty("VatIdentificationNumber").GetString()!);
            (VatStatus status, DateTime? from) = StatusOn(company, day);
            (VatStatus actual, DateTime? actualFrom) = StatusOn(company, today);
            VatPeriod? first = company?.Vat.OrderBy(p => p.From).FirstOrDefault();
            Dictionary<string, object?> payer = new()
            {
                ["Date"] = D(day),
                ["VatStatus"] = (int)status,
                ["DateFrom"] = D(from),
                ["ActualVatStatus"] = (int)actual,
                ["ActualVatStatusFrom"] = D(actualFrom),
                ["BankAccountList"] = (company?.Accounts ?? new()).Where(a => a.Published <= day && (a.Removed == null || a.Removed > day))
                    .Select(a => new { DateOfPublication = D(a.Published), BankAccountNumber = a.Number, BankCode = a.Code, BankAccountPrefix = a.Prefix, Iban = a.Iban, Swift = a.Swift })
                    .ToArray(),
            };
            if (first != null) payer["FirstVatStatus"] = (int)first.Status;
            list.Add(payer);
        }
        return new { GetVatPayerStatusResponse = new { General = new { Status = 0, NumberOfRecords = list.Count }, VatPayerList = list } };
    }

    /// <summary>Companies of the country whose IČ starts with the text or whose name contains it, at most pageSize.</summary>
    public object[] Search(string country, string text, int pageSize)
    {
        string t = text.Trim();
        return Companies.Where(c => c.Country.Equals(country, StringComparison.OrdinalIgnoreCase) && t.Length > 0 &&
                (c.Ic.StartsWith(t) || CultureInfo.InvariantCulture.CompareInfo.IndexOf(c.Name, t, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0))
            .OrderBy(c => c.Name, StringComparer.Create(new CultureInfo("cs-CZ"), false))
            .Take(Math.Clamp(pageSize, 1, MaxPageSize))
            .Select(c => (object)new { Country = c.Country, IdentificationNumber = c.Ic, CompanyName = c.Name })
            .ToArray();
    }

    public object? Detail(string country, string ic)
    {
        Company? c = Companies.FirstOrDefault(x => x.Country.Equals(country, StringComparison.OrdinalIgnoreCase) && x.Ic == ic.Trim());
        if (c == null) return null;
        (VatStatus status, _) = StatusOn(c, DateTime.Today);
        return new
        {
            IdentificationNumber = c.Ic,
            CompanyName = c.Name,
            IsIdentifiedPersonForVat = status == VatStatus.IdentifiedPerson,
            Address = new { Country = c.Country, City = c.City, CityPart = c.CityPart, MunicipalityPart = c.MunicipalityPart, Street = c.Street, HouseNumber = c.HouseNumber, PostalCode = c.PostalCode },
            VatInfo = new { VatIdentificationNumber = c.Dic, TaxIdentificationNumberS = c.DicSk, VatPayer = status == VatStatus.Payer, VatPayerStatus = (int)status },
        };
    }
}
