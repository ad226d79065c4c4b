/*
 * Drives the library's sick-leave notice functions against the stub: submitting a query, polling
 * until the answer is ready, ending the transaction, and parsing notices from XML. Replies carry
 * no field lengths, so the reader helpers here mirror the exact sequence each notice kind
 * occupies. The first test depends on the stub's state across calls, since a poll answers Wait
 * before OK and ended notices are not delivered again.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace MonS3DLL.Soap.Tests
{
    [Collection("services")]
    public class SickLeaveTests
    {
        /// <summary>
        /// Values of the status byte that starts a poll reply.
        /// </summary>
        private const byte Error = 0, Wait = 1, OK = 2;
        private readonly ServicesFixture services;

        public SickLeaveTests(ServicesFixture services) => this.services = services;

        /// <summary>
        /// Writes the fixed field sequence these functions read; only the password, the vs value
        /// and the take flag vary between tests.
        /// </summary>
        private static Request Query(string function, string password, string vs, bool take) =>
            new Request(function).Bool(true).Str("mzdy01").Str(password).Bool(false).Str("").Str("").Bool(take)
                .Str(vs).Str("").Str("").Str("");

        private static Request Submit(string password, string vs, bool take) =>
            Query("FuncDzdpnSubmit", password, vs, take).Str("").Date(new DateTime()).Date(new DateTime());

        /// <summary>Reads the notices of a result (header, then each notice's common fields and its own tail): kind and ID.</summary>
        private static List<(byte Kind, int Id)> Notices(Reply reply, out string vs)
        {
            vs = reply.Str();
            reply.Date(); reply.Date();
            var list = new List<(byte, int)>();
            uint count = reply.Array();
            for (int i = 0; i < count; i++)
            {
                // Every notice starts with the same common fields, which must all be read before
                // the kind-specific tail that follows them.
                byte kind = reply.Byte();
                int id = reply.Int();
                reply.DateTime();
                for (int s = 0; s < 5; s++) reply.Str();
                reply.Date(); reply.Str();
                for (int s = 0; s < 5; s++) reply.Str();
                reply.Date();
                // Kinds 2 and 3 add one date and a doctor. Kind 1 adds the doctor, detail,
                // addresses and outings. Kind 4 adds the same after a leading date and ends with a
                // list of strings. No tail is read for any other kind.
                switch (kind)
                {
                    case 1: Doctor(reply); Detail(reply); Addresses(reply); Outings(reply); break;
                    case 2: reply.Date(); Doctor(reply); break;
                    case 3: reply.Date(); Doctor(reply); break;
                    case 4:
                        reply.Date(); Doctor(reply); Detail(reply); Addresses(reply); Outings(reply);
                        uint changes = reply.Array();
                        for (int c = 0; c < changes; c++) reply.Str();
                        break;
                }
                list.Add((kind, id));
            }
            return list;
        }

        /// <summary>
        /// An address is seven strings and two dates; Doctor and Addresses build on it.
        /// </summary>
        private static void Address(Reply r) { for (int s = 0; s < 7; s++) r.Str(); r.Date(); r.Date(); }
        private static void Doctor(Reply r) { r.Str(); r.Str(); Address(r); }
        private static void Detail(Reply r) { r.Str(); r.Bool(); r.Bool(); r.Bool(); }
        private static void Addresses(Reply r) { uint n = r.Array(); for (int i = 0; i < n; i++) Address(r); }
        private static void Outings(Reply r)
        {
            // Outings are a list of date pairs, each followed by its own list of time pairs.
            uint n = r.Array();
            for (int i = 0; i < n; i++)
            {
                r.Date(); r.Date();
                uint m = r.Array();
                for (int j = 0; j < m; j++) { r.Time(); r.Time(); }
            }
        }

        [Fact]
        public void SubmitPollAndEndTransactionDeliverTheNoticesOnce()
        {
            Reply reply = services.Call(Submit("Vrep.2024", "1234567890", take: true));
            // The submit reply starts with a success flag, then a string and a count of 1.
            Assert.True(reply.Bool());
            reply.Str();
            Assert.Equal(1u, reply.Cardinal());

            reply = services.Call(Query("FuncDzdpnPool", "Vrep.2024", "1234567890", true));
            // The first poll reports Wait with a count; a second poll of the same query reports OK
            // with the notices.
            Assert.Equal(Wait, reply.Byte());
            Assert.Equal(1u, reply.Cardinal());

            reply = services.Call(Query("FuncDzdpnPool", "Vrep.2024", "1234567890", true));
            Assert.Equal(OK, reply.Byte());
            var notices = Notices(reply, out string vs);
            Assert.Equal("1234567890", vs);
            Assert.Equal(new[] { (byte)1, (byte)2, (byte)3, (byte)4 }, notices.ConvertAll(n => n.Kind));
            Assert.Equal(501, notices[0].Id);
            // AtEnd confirms that the readers above consumed every kind's tail exactly, with
            // nothing left over.
            Assert.True(reply.AtEnd);
            services.Call(new Request("FuncDzdpnEndTransaction").Str("mzdy01").Str("Vrep.2024"));

            // The notices were taken over: a new query through Pool alone (submit, wait, answer) returns none.
            Assert.Equal(Wait, services.Call(Query("FuncDzdpnPool", "Vrep.2024", "1234567890", true)).Byte());
            Assert.Equal(Wait, services.Call(Query("FuncDzdpnPool", "Vrep.2024", "1234567890", true)).Byte());
            reply = services.Call(Query("FuncDzdpnPool", "Vrep.2024", "1234567890", true));
            Assert.Equal(OK, reply.Byte());
            Assert.Empty(Notices(reply, out vs));
            services.Call(new Request("FuncDzdpnEndTransaction").Str("mzdy01").Str("Vrep.2024"));
        }

        [Fact]
        public void QueryForAnotherEmployerOrWithAWrongPasswordIsRefused()
        {
            // Each refusal comes back as a false flag and a message; the test checks only for the
            // code that the message contains.
            Reply reply = services.Call(Submit("Vrep.2024", "5555555555", take: false));
            Assert.False(reply.Bool());
            Assert.Contains("3001", reply.Str());

            reply = services.Call(Submit("spatne", "1234567890", take: false));
            Assert.False(reply.Bool());
            Assert.Contains("1001", reply.Str());
        }

        [Fact]
        public void NoticesAreReadFromXml()
        {
            const string xml = @"<dzdpnOdpoved zamestnavatelVS=""77"" intervalNotifikaceDatumOd=""2024-01-01"" intervalNotifikaceDatumDo=""2024-01-31"">
  <ukonceni idNotifikace=""9"" datumVznikuNotifikace=""2024-01-05T10:20:30"" cisloRozhodnuti=""ENP1"" idPripadu=""P1"" datumNeschopenOd=""2024-01-02"" datumNeschopenDo=""2024-01-04"">
    <zamestnanec jmeno=""Petr"" prijmeni=""Svoboda"" datumNarozeni=""1980-01-01"" rodneCislo=""8001011234"" />
    <lekarRozhodl nazevPzs=""Ordinace"" jmenoLekare=""MUDr. X""><adresaIcpe nazevObce=""Brno"" /></lekarRozhodl>
  </ukonceni>
  <neznamyDruh idNotifikace=""10"" />
</dzdpnOdpoved>";
            // Parsing XML gives no poll status byte, so the reply starts straight at the header.
            Reply reply = services.Call(new Request("FuncDzdpnDataFromXML").Bool(false).Str(xml));
            Assert.Equal("77", reply.Str());
            Assert.Equal(new DateTime(2024, 1, 1), reply.Date());
            Assert.Equal(new DateTime(2024, 1, 31), reply.Date());
            Assert.Equal(1u, reply.Array());   // the unknown kind is left out
            // Only the ukonceni element is returned, as kind 3, in the same layout that Notices
            // reads for that kind.
            Assert.Equal(3, reply.Byte());
            Assert.Equal(9, reply.Int());
            Assert.Equal(new DateTime(2024, 1, 5, 10, 20, 30), reply.DateTime());
            Assert.Equal("ENP1", reply.Str());
            Assert.Equal("P1", reply.Str());
            // A field with no value in the XML comes back as an empty string rather than being
            // left out.
            Assert.Equal("", reply.Str());
            Assert.Equal("Petr", reply.Str());
            Assert.Equal("Svoboda", reply.Str());
            Assert.Equal(new DateTime(1980, 1, 1), reply.Date());
            Assert.Equal("8001011234", reply.Str());
            for (int s = 0; s < 5; s++) reply.Str();
            // The common fields end with the first of these two dates; the second is the kind-3
            // tail date, and both come from ukonceni's attributes.
            Assert.Equal(new DateTime(2024, 1, 2), reply.Date());
            Assert.Equal(new DateTime(2024, 1, 4), reply.Date());
            Assert.Equal("Ordinace", reply.Str());
            Assert.Equal("MUDr. X", reply.Str());
            // The doctor's address holds three empty strings before the nazevObce value.
            for (int s = 0; s < 3; s++) reply.Str();
            Assert.Equal("Brno", reply.Str());
        }
    }
}
