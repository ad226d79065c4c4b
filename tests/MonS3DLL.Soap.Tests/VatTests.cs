/*
 * Checks the two payer lookups against the stub: the registry query, which returns one result per
 * requested number in request order, and the single-number check, which returns a result code.
 */
using System;
using Xunit;

namespace MonS3DLL.Soap.Tests
{
    [Collection("services")]
    public class VatTests
    {
        private readonly ServicesFixture services;

        public VatTests(ServicesFixture services) => this.services = services;

        [Fact]
        public void RegistryGivesStatusAndAccountsOfEachPayerInOrder()
        {
            // The numbers go in as a tagged array of strings, followed by a cardinal that the
            // function also reads.
            Reply reply = services.Call(new Request("FuncCZRegPlatcuDPH").Array(3).Str("12345678").Str("87654321").Str("99999999").Cardinal(30000));
            // The reply opens with an integer 0 and the count of results, one per number sent.
            Assert.Equal(0, reply.Int());
            Assert.Equal(3u, reply.Array());

            Assert.Equal(1, reply.Byte());   // PLATCE
            Assert.Equal(1, reply.Byte());   // NE (reliable)
            Assert.Equal(new DateTime(), reply.Date());
            // Each payer gives two bytes, a date and a list of accounts; each account is a date
            // and a flag that decides what follows, three strings when true and one string when
            // false.
            Assert.Equal(2u, reply.Array());
            Assert.Equal(new DateTime(2013, 4, 1), reply.Date());
            Assert.True(reply.Bool());
            Assert.Equal("19", reply.Str());
            Assert.Equal("2000145399", reply.Str());
            Assert.Equal("0800", reply.Str());
            Assert.Equal(new DateTime(2015, 1, 2), reply.Date());
            Assert.False(reply.Bool());
            Assert.Equal("CZ6508000000192000145399", reply.Str());

            // The second payer's first byte is not checked.
            reply.Byte();
            Assert.Equal(0, reply.Byte());   // ANO (unreliable)
            Assert.Equal(new DateTime(2022, 6, 15), reply.Date());
            Assert.Equal(1u, reply.Array());
            reply.Date(); Assert.True(reply.Bool());
            Assert.Equal("", reply.Str());
            Assert.Equal("123456789", reply.Str());
            Assert.Equal("0100", reply.Str());

            // A number the stub does not know still gets an entry, with an empty account list.
            Assert.Equal(0, reply.Byte());   // NENALEZEN
            Assert.Equal(2, reply.Byte());
            reply.Date();
            Assert.Equal(0u, reply.Array());
        }

        [Fact]
        public void ViesTellsValidInvalidAndNonEuNumbers()
        {
            const byte Valid = 1, InValid = 2, NoEU = 3, InvalidRequester = 4;
            // The requester fields default to empty for the calls that check only the result code.
            Request Check(string country, string number, string requesterCountry = "", string requesterNumber = "") =>
                new Request("FuncVIESVatPayer").Str(country).Str(number).Str(requesterCountry).Str(requesterNumber).Cardinal(30000);

            Reply reply = services.Call(Check("DE", "123456789", "CZ", "12345678"));
            Assert.Equal(Valid, reply.Byte());
            // A valid number is followed by a string, which the stub starts with WAPI.
            Assert.StartsWith("WAPI", reply.Str());
            Assert.Equal(InValid, services.Call(Check("DE", "999999999")).Byte());
            Assert.Equal(NoEU, services.Call(Check("US", "123456789")).Byte());
            Assert.Equal(InvalidRequester, services.Call(Check("DE", "123456789", "CZ", "11111111")).Byte());
        }
    }
}
