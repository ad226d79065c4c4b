using System;
using Xunit;

namespace MonS3DLL.Outside.Tests
{
    public sealed class CompanyRegistryFixture : IDisposable
    {
        public readonly StandInServer Server = new StandInServer("CompanyRegistryServer");
        public readonly LibraryHost Host = new LibraryHost();
        public void Dispose() { Host.Dispose(); Server.Dispose(); }
    }

    /// <summary>
    /// The company registry jobs against stubs/CompanyRegistryServer: the token is taken once (FuncCSWAresToken
    /// stores the client, the first request fetches it), then VAT payer statuses, search by IČ and IČ detail.
    /// </summary>
    public class CompanyRegistryTests : IClassFixture<CompanyRegistryFixture>
    {
        private const uint Timeout = 30000;
        private readonly string url;
        private readonly LibraryHost host;

        public CompanyRegistryTests(CompanyRegistryFixture registry)
        {
            url = registry.Server.BaseUrl;
            host = registry.Host;
        }

        // The values are sent in the order CSWVatPayerUnit.CreateToken takes them: token URL, client, secret, scope.
        private void Token(string secret) =>
            host.CallOk("FuncCSWAresToken", r => r.Str(url + "oauth/token").Str("ucetni-program").Str(secret).Str("vatpayer company").Cardinal(Timeout));

        [Fact]
        public void VatPayerListGivesStatusOnTheDayAndPublishedAccounts()
        {
            Token("Tajne.123");
            ReplyReader reply = host.CallOk("FuncCSWVatPayer", r => r.Str(url + "api/vatpayer/status").Cardinal(Timeout).Array(3)
                .Date(new DateTime(2020, 6, 30)).Byte(0).Str("27082440")
                .Date(new DateTime(2020, 6, 30)).Byte(0).Str("CZ25596692")
                .Date(new DateTime(2023, 2, 1)).Byte(0).Str("25596641"));
            Assert.Equal(0, reply.Next<int>());
            Assert.Equal(3u, reply.Array());

            Assert.Equal(new DateTime(2020, 6, 30), reply.Next<DateTime>());
            Assert.Equal(1, reply.Next<byte>());                          // payer
            Assert.Equal(new DateTime(2004, 1, 1), reply.Next<DateTime>());
            Assert.Equal(1, reply.Next<byte>());
            reply.Next<DateTime>();
            Assert.Equal(1, reply.Next<byte>());
            Assert.Equal(1u, reply.Array());                              // the account published in 2024 is not yet there
            Assert.Equal(new DateTime(2013, 4, 1), reply.Next<DateTime>());
            Assert.Equal("2000145399", reply.Next<string>());
            Assert.Equal("0800", reply.Next<string>());
            Assert.Equal("19", reply.Next<string>());
            Assert.Equal("CZ6508000000192000145399", reply.Next<string>());
            Assert.Equal("GIBACZPX", reply.Next<string>());

            // CZ25596692 is matched after its "CZ" prefix is stripped. On 2020-06-30 the
            // identified-person period that starts 2019-03-01 applies. Today the payer period that
            // starts 2021-01-01 applies. The earliest period gives first status 2.
            reply.Next<DateTime>();
            Assert.Equal(2, reply.Next<byte>());                          // identified person then
            Assert.Equal(new DateTime(2019, 3, 1), reply.Next<DateTime>());
            Assert.Equal(1, reply.Next<byte>());                          // payer now
            Assert.Equal(new DateTime(2021, 1, 1), reply.Next<DateTime>());
            Assert.Equal(2, reply.Next<byte>());                          // first status
            Assert.Equal(0u, reply.Array());

            // For 25596641 no period covers 2023-02-01, so the status is not registered (3) from
            // the day after the last period ended, 2022-12-31 plus one day, which is 2023-01-01.
            // Its only period gives first status 1, and AtEnd confirms that the reply holds
            // nothing more.
            reply.Next<DateTime>();
            Assert.Equal(3, reply.Next<byte>());                          // registration ended 2022-12-31
            Assert.Equal(new DateTime(2023, 1, 1), reply.Next<DateTime>());
            Assert.Equal(3, reply.Next<byte>());
            reply.Next<DateTime>();
            Assert.Equal(1, reply.Next<byte>());
            Assert.Equal(0u, reply.Array());
            Assert.True(reply.AtEnd);
        }

        [Fact]
        public void WrongClientSecretFailsTheRequestWithInvalidToken()
        {
            // With the wrong secret the token fetch fails, yet CallOk still succeeds. The failure
            // surfaces only in the status call, as -1 with a message.
            Token("spatne");
            ReplyReader reply = host.CallOk("FuncCSWVatPayer", r => r.Str(url + "api/vatpayer/status").Cardinal(Timeout).Array(1)
                .Date(DateTime.Today).Byte(0).Str("27082440"));
            Assert.Equal(-1, reply.Next<int>());
            Assert.Equal("Neplatný token.", reply.Next<string>());
        }

        [Fact]
        public void GeneratedClientSecretWithPlusAndEqualsTakesTheToken()
        {
            Token("q7+Vd/2sKw==");
            ReplyReader reply = host.CallOk("FuncCSWVatPayer", r => r.Str(url + "api/vatpayer/status").Cardinal(Timeout).Array(1)
                .Date(DateTime.Today).Byte(0).Str("27082440"));
            Assert.Equal(0, reply.Next<int>());
        }

        // FuncCSWAresSearchIC and FuncCSWAresGetICInfo pass their 2nd and 3rd values on as country and search text / IČ.
        [Fact]
        public void SearchByIcFindsTheCompaniesOfTheCountry()
        {
            Token("Tajne.123");
            ReplyReader reply = host.CallOk("FuncCSWAresSearchIC", r => r.Str(url + "api/company/{Country}/search?text={Search}&pageSize={Page}")
                .Str("CZ").Str("255966").Int(10).Cardinal(Timeout));
            Assert.True(reply.Next<bool>());
            Assert.Equal(2u, reply.Array());
            Assert.Equal("CZ", reply.Next<string>());
            Assert.Equal("25596692", reply.Next<string>());
            Assert.Equal("Rychlá doprava s.r.o.", reply.Next<string>());
            Assert.Equal("CZ", reply.Next<string>());
            Assert.Equal("25596641", reply.Next<string>());
            Assert.Equal("Rychlý obchod a.s.", reply.Next<string>());
        }

        [Fact]
        public void IcDetailGivesAddressAndVatInfoAndTheStatusCodeOfAnUnknownIc()
        {
            Token("Tajne.123");
            const string detail = "api/company/{Country}/{IC}";
            // The Slovak entry has no MunicipalityPart, hence the empty string in the expected
            // values. The VAT number and the tax number are the last two strings.
            ReplyReader reply = host.CallOk("FuncCSWAresGetICInfo", r => r.Str(url + detail).Str("SK").Str("35697270").Cardinal(Timeout));
            Assert.Equal(1, reply.Next<int>());
            Assert.Equal(new object[] { "35697270", "Tatra obchod s.r.o.", "SK", "Bratislava", "Ružinov", "", "Mlynské nivy", "5", "82109", "SK2020202020", "2020202020" },
                new object[] { reply.Next<string>(), reply.Next<string>(), reply.Next<string>(), reply.Next<string>(), reply.Next<string>(), reply.Next<string>(),
                    reply.Next<string>(), reply.Next<string>(), reply.Next<string>(), reply.Next<string>(), reply.Next<string>() });
            Assert.True(reply.Next<bool>());
            Assert.False(reply.Next<bool>());
            Assert.Equal(1, reply.Next<byte>());

            reply = host.CallOk("FuncCSWAresGetICInfo", r => r.Str(url + detail).Str("CZ").Str("99999999").Cardinal(Timeout));
            Assert.Equal(404, reply.Next<int>());
            Assert.Equal("Not Found", reply.Next<string>());
        }
    }
}
