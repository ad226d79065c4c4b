/*
 * Runs the library's data box functions through the shared services fixture. Each request starts
 * with a login, a password and the fixed value 30000. Each reply starts with a status byte, then
 * two strings the tests mostly skip, then the function's results in a fixed order. The tests cover
 * sign-in checks, searching for a box by ID or by criteria, and listing received messages. They
 * also send a message whose delivery info is then read under another account, and check the
 * not-found and missing-file errors.
 */
using System;
using System.IO;
using Xunit;

namespace MonS3DLL.Soap.Tests
{
    /// <summary>
    /// The collection name shares one ServicesFixture with every other test class in the same
    /// collection, and xUnit runs that collection's tests one after another.
    /// </summary>
    [Collection("services")]
    public class DataBoxTests
    {
        /// <summary>
        /// Status bytes the replies are compared with; other values are not checked here.
        /// </summary>
        private const byte OK = 0, BadLogin = 1, FileError = 4, NotFound = 5;
        private readonly ServicesFixture services;

        public DataBoxTests(ServicesFixture services) => this.services = services;

        private static Request Call(string function, string login, string password) =>
            new Request(function).Str(login).Str(password).Cardinal(30000);

        [Fact]
        public void LoginTestNamesTheBoxAndRefusesAWrongPassword()
        {
            Reply reply = services.Call(Call("FuncDatoveSchrankyTest", "firma01", "Heslo.123"));
            Assert.Equal(OK, reply.Byte());
            Assert.Equal("0000", reply.Str());
            reply.Str();
            Assert.Equal("Stavby Novák s.r.o.", reply.Str());
            Assert.Equal("abc2def", reply.Str());

            reply = services.Call(Call("FuncDatoveSchrankyTest", "novakj", "Tajne.456"));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            Assert.Equal("Jan Novák", reply.Str());

            // The HTTP 401 (MessageSecurityException on .NET Framework, WebException under Mono) is a bad login.
            Assert.Equal(BadLogin, services.Call(Call("FuncDatoveSchrankyTest", "firma01", "spatne")).Byte());
        }

        [Fact]
        public void FindDataBoxByIdAndByCriteria()
        {
            Reply reply = services.Call(Call("FuncDatoveSchrankyFindDataBox", "firma01", "Heslo.123").Str("pfo1234"));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            Assert.Equal(1u, reply.Array());
            Assert.Equal("pfo1234", reply.Str());
            Assert.Equal("Eva Malá", reply.Str());
            Assert.Equal("87654321", reply.Str());
            Assert.Equal(2, reply.Byte());   // PFO_ADVOK
            Assert.Equal(1, reply.Int());

            // Search by IC among legal persons (type PO = 9); the address comes back with the box.
            reply = services.Call(Call("FuncDatoveSchrankyFindDataBox", "firma01", "Heslo.123").Str("")
                .Int(10).Array(1).Byte(9).Str("72080043").Str("").Str("").Str("").Str("").Str("").Str("").Str("").Date(new DateTime()));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            // The same IC with type byte 9 finds nothing while type 12 finds a box, so the search
            // filters by that type.
            Assert.Equal(0u, reply.Array());

            reply = services.Call(Call("FuncDatoveSchrankyFindDataBox", "firma01", "Heslo.123").Str("")
                .Int(10).Array(1).Byte(12).Str("72080043").Str("").Str("").Str("").Str("").Str("").Str("").Str("").Date(new DateTime()));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            Assert.Equal(1u, reply.Array());
            Assert.Equal("ufu4fuz", reply.Str());
            Assert.Equal("Finanční úřad pro Jihomoravský kraj", reply.Str());
            // Skips the third string, the type byte and the integer that follow the name in each
            // found box, as read in the search by ID, to reach the address.
            reply.Str(); reply.Byte(); reply.Int();
            Assert.Equal("Brno", reply.Str());
            Assert.Equal("Nové sady", reply.Str());
            Assert.Equal("28", reply.Str());
            Assert.Equal("988", reply.Str());
            Assert.Equal("60200", reply.Str());
        }

        [Fact]
        public void CheckMessagesListsReceivedMessages()
        {
            Reply reply = services.Call(Call("FuncDatoveSchrankyCheckMessages", "firma01", "Heslo.123"));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            // The count is only bounded from below, so extra messages in the box do not break the
            // test; only the first entry is checked.
            Assert.True(reply.Array() >= 2);
            Assert.Equal(new DateTime(2024, 3, 4, 9, 15, 0), reply.DateTime());
            Assert.Equal("Finanční úřad pro Jihomoravský kraj", reply.Str());
            Assert.Equal("Výzva k podání přiznání", reply.Str());
        }

        [Fact]
        public void CreateMessageThenReadItsDeliveryInfo()
        {
            string file = Path.Combine(services.WorkDir, "Faktura.PDF");
            // The content is not checked; writing it makes the path exist when the library is
            // called.
            File.WriteAllBytes(file, new byte[] { 37, 80, 68, 70 });
            Reply reply = services.Call(Call("FuncDatoveSchrankyCreateMessage", "firma01", "Heslo.123").Str("xyz9876").Str("Faktura 2024002").Str(file));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            string id = reply.Str();
            Assert.NotEqual("", id);

            reply = services.Call(Call("FuncDatoveSchrankyGetDeliveryInfo", "novakj", "Tajne.456").Str(id));
            Assert.Equal(OK, reply.Byte());
            reply.Str(); reply.Str();
            // The delivery info carries 4 here; then the first date is set and the second is still
            // the default DateTime.
            Assert.Equal(4, reply.Byte());
            Assert.NotEqual(new DateTime(), reply.DateTime());
            Assert.Equal(new DateTime(), reply.DateTime());

            // A message of other boxes is not found; a missing file is refused before any call.
            Assert.Equal(NotFound, services.Call(Call("FuncDatoveSchrankyGetDeliveryInfo", "advokat", "Pravo.111").Str(id)).Byte());
            // The path names a file never written in WorkDir, so the status is FileError.
            Assert.Equal(FileError, services.Call(Call("FuncDatoveSchrankyCreateMessage", "firma01", "Heslo.123")
                .Str("xyz9876").Str("x").Str(Path.Combine(services.WorkDir, "chybi.pdf"))).Byte());
        }
    }
}
