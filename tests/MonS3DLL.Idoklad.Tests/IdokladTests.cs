using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using MonS3DLL.Tests;
using MonS3DLLHost;
using Xunit;

namespace MonS3DLL.Idoklad.Tests
{
    // The invoicing-service functions, called through MainClass.CallFunction as the accounting program calls them,
    // against stubs/IdokladServer (agenda 1 is read, agenda 2 takes the export marks).
    public class IdokladTests : IClassFixture<IdokladServerFixture>
    {
        private const string User = "demo@example.com", Password = "Demo-2024";
        private const int All = 1, Changes = 2, Period = 3;
        private static readonly DateTime YearFrom = new DateTime(2024, 1, 1), YearTo = new DateTime(2024, 12, 31);

        public IdokladTests(IdokladServerFixture server) { }

        /// <summary>
        /// The values after the error code and text, which must be 200 and empty.
        /// </summary>
        private static List<object> Ok(string funcName, Action<HostRequest> args = null)
        {
            List<object> values = Host.CallOk(funcName, args).Values;
            Assert.True(200.Equals(values[0]), funcName + ": " + values[0] + " " + values[1]);
            Assert.Equal("", values[1]);
            return values.Skip(2).ToList();
        }

        private static string ChooseAgenda(int agendaId, string password = Password, string refreshToken = "")
        {
            Host.CallOk("FuncIDokladSetMode", r => r.Bool(false));
            return (string)Ok("FuncIDokladChooseAgenda", r => r.Int(agendaId).Str("1.0").Str(User).Str(password).Str(refreshToken))[0];
        }

        [Fact]
        public void SignIn_ListsAgendas_ChoosesOne_AndAWrongPasswordIsRefusedWithTheServiceText()
        {
            Host.CallOk("FuncIDokladSetMode", r => r.Bool(false));
            Assert.Equal(new object[] { 2, 1, "Demo s.r.o.", 2, "Druhá firma a.s." },
                Ok("FuncIDokladGetAgendas", r => r.Str(User).Str(Password)));

            List<object> refused = Host.CallOk("FuncIDokladGetAgendas", r => r.Str(User).Str("wrong")).Values;
            Assert.Equal(-1, refused[0]);
            Assert.EndsWith("Invalid user name or password.", (string)refused[1]);
            Assert.Equal(2, refused.Count);

            // A password sign-in gives a refresh token; signing in with it keeps it.
            string token = ChooseAgenda(1);
            Assert.False(string.IsNullOrEmpty(token));
            Assert.Equal(token, ChooseAgenda(2, "", token));

            // At the agenda choice a refused sign-in leaves no agendas to choose from, and no token comes back.
            refused = Host.CallOk("FuncIDokladChooseAgenda", r => r.Int(1).Str("1.0").Str(User).Str("wrong").Str("")).Values;
            Assert.Equal(-1, refused[0]);
            Assert.EndsWith("List of agendas is not loaded.", (string)refused[1]);
            Assert.Equal(2, refused.Count);
        }

        [Fact]
        public void CodeBooks_ChangesSinceALastCheck_AndEachList()
        {
            ChooseAgenda(1);
            // Bank, constant symbols, countries, currencies, exchange rates, payment options, VAT codes, rates, reverse charge.
            Assert.Equal(new object[] { false, false, false, true, false, false, false, false, false },
                Ok("FuncIDokladGetCodeBooksChanges", r => r.DateTime(new DateTime(2024, 12, 1))));
            Assert.Equal(new object[] { 3, 1, "0008", 2, "0308", 3, "1148" }, Ok("FuncIDokladConstantSymbols"));
            Assert.Equal(new object[] { 3, 1, "Převodem", 2, "Hotově", 3, "Kartou" }, Ok("FuncIDokladPaymentOptions"));
            Assert.Equal(new object[] { 2, 1, "CZK", 2, "EUR" }, Ok("FuncIDokladCurrencies"));
            Assert.Equal(new object[] { 3, 1, "CZ", "Česká republika", 2, "SK", "Slovensko", 3, "DE", "Německo" }, Ok("FuncIDokladCountries"));
            // Contacts' address ids, a page at a time.
            Assert.Equal(new object[] { 2, 1, 3, new Guid(1, 3, 0, new byte[8]).ToString() }, Ok("FuncIDokladGetAddressGuid", r => r.Int(2).Int(2)));
        }

        private static List<object> List(string funcName, int page, int pageSize, int mode, DateTime periodFrom, DateTime periodTo) =>
            Ok(funcName, r => r.Int(page).Int(pageSize).Int(mode).Date(YearFrom).Date(YearTo).Date(YearFrom).Date(YearTo)
                .Date(periodFrom).Date(periodTo).Str("Doklady"));

        /// <summary>
        /// Document numbers of a list page, in order.
        /// </summary>
        private static string Numbers(List<object> reply)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml((string)reply[1]);
            return string.Join(" ", doc.SelectNodes("/IdokladData/Doklady/Items/DocumentNumber").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Theory]
        [InlineData("FuncIDokladIssuedInvoices", "20230001 20230002 20240003 20240004 20240005 20240006", "20240004 20240005 20240006", "20240005")]
        [InlineData("FuncIDokladCreditNotes", "D20240001", "D20240001", "")]
        [InlineData("FuncIDokladReceivedInvoices", "P20240001 P20240002 P20240003", "P20240002 P20240003", "P20240002")]
        [InlineData("FuncIDokladSalesReceipts", "PR20240001", "PR20240001", "PR20240001")]
        [InlineData("FuncIDokladCashVouchers", "PPD20240001", "PPD20240001", "")]
        [InlineData("FuncIDokladProformaInvoices", "ZF20240001", "ZF20240001", "ZF20240001")]
        [InlineData("FuncIDokladIssuedTaxDocuments", "DD20240001", "DD20240001", "DD20240001")]
        public void DocumentList_TheYear_ItsChanges_OrAPeriod_APageAtATime(string funcName, string all, string changes, string period)
        {
            ChooseAgenda(1);
            DateTime from = new DateTime(2024, 4, 1), to = new DateTime(2024, 6, 30);
            Assert.Equal(all, Numbers(List(funcName, 1, 100, All, YearFrom, YearTo)));
            Assert.Equal(changes, Numbers(List(funcName, 1, 100, Changes, YearFrom, YearTo)));
            Assert.Equal(period, Numbers(List(funcName, 1, 100, Period, from, to)));

            // One document a page: the last page holds the last one.
            string[] numbers = all.Split(' ');
            List<object> last = List(funcName, numbers.Length, 1, All, YearFrom, YearTo);
            Assert.Equal(numbers.Length, last[0]);
            Assert.Equal(numbers.Last(), Numbers(last));
        }

        [Fact]
        public void IssuedInvoices_APeriodFromJanuary_TakeLaterOnesWithoutATaxingDate()
        {
            ChooseAgenda(1);
            // 20240003 (January, taxed in 2023) stays out; 20240006 (September) has no taxing date.
            Assert.Equal("20240004 20240005 20240006", Numbers(List("FuncIDokladIssuedInvoices", 1, 100, Period, YearFrom, new DateTime(2024, 9, 30))));
        }

        [Fact]
        public void MarkExported_InBatch_ShowsInTheExportStates_AndLeavesTheChangesList()
        {
            ChooseAgenda(2);
            // Id, payment status, exported; 205 is not exported yet.
            Assert.Equal(new object[] { 2, 204, 2, 2, 205, 0, 0 }, Ok("FuncIDokladUhrExpIssuedInvoices", r => r.Int(2).Int(204).Int(205)));

            // Entity types: 1 issued invoice, 2 credit note, 3 received invoice.
            Assert.Empty(Ok("FuncIDokladBatch", r => r.Int(3).Int(1).Int(205).Int(3).Int(202).Int(2).Int(201)));

            Assert.Equal(new object[] { 1, 205, 0, 1 }, Ok("FuncIDokladUhrExpIssuedInvoices", r => r.Int(1).Int(205)));
            Assert.Equal(new object[] { 1, 202, 0, 1 }, Ok("FuncIDokladUhrExpReceivedInvoices", r => r.Int(1).Int(202)));
            Assert.Equal(new object[] { 1, 201, 0, 1 }, Ok("FuncIDokladUhrExpCreditNotes", r => r.Int(1).Int(201)));
            Assert.Equal("20240004 20240006", Numbers(List("FuncIDokladIssuedInvoices", 1, 100, Changes, YearFrom, YearTo)));
            // The host finds invoices by id: id, variable symbol, taxing date, number.
            Assert.Equal(new object[] { 2, 203, "20240003", "2023.12.31", "20240003", 205, "20240005", "2024.05.18", "20240005" },
                Ok("FuncIDokladIssuedInvoicesId", r => r.Int(2).Int(203).Int(205)));
        }

        [Fact]
        public void PriceList_Read_Post_Patch_Stock_Delete()
        {
            ChooseAgenda(1);
            Assert.Equal(new object[] { 3, 101, 102, 103 }, Ok("FuncIDokladPriceListItemsAll"));

            // Amount, bar code, code, currency, stock item, name, price, price type, unit, VAT rate type, initial stock.
            List<object> posted = Ok("FuncIDokladPriceListItemsPost", r => r.Int(1)
                .Ext(1).Str("8590000000035").Str("ZB003").Int(1).Bool(true).Str("Skříň").Ext(7900).Int(0).Str("ks").Int(0).Ext(5));
            Assert.Equal(3, posted.Count);
            Assert.Equal(1, posted[0]);
            Assert.True((bool)posted[2]);
            int id = (int)posted[1];

            Assert.Equal(new object[] { 1, id, true }, Ok("FuncIDokladPriceListItemsPatch", r => r.Int(1)
                .Int(id).Ext(1).Str("8590000000035").Str("ZB003").Int(1).Bool(true).Str("Skříň dubová").Ext(8900).Int(0).Str("ks").Int(0)));

            // The items asked for by id, then the host's own id/GUID pairs, in one document.
            List<object> xml = Ok("FuncIDokladPriceListItems", r => r.Int(2).Int(101).Int(id).Int(1).Int(7).Str("{A1}"));
            Assert.Equal(1, xml[0]);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml((string)xml[1]);
            Assert.Equal(new[] { "Židle", "Skříň dubová" }, doc.SelectNodes("/IdokladData/PriceListItems/Items/Name").Cast<XmlNode>().Select(n => n.InnerText));
            Assert.Equal("8900.0000", doc.SelectSingleNode("/IdokladData/PriceListItems/Items[Id='" + id + "']/Price").InnerText);
            Assert.Equal("{A1}", doc.SelectSingleNode("/IdokladData/PriceListItems/Items[Id='7']/GUID").InnerText);

            // Stock movements (amount, item), then the balances.
            Assert.Equal(new object[] { 0 }, Ok("FuncIDokladStockMovementItems", r => r.Str("Příjem").Int(2).Ext(2.5m).Int(id).Ext(-1).Int(102)));
            // A batch the service takes only in part (103 is no stock item) comes back as the failed item's error.
            Assert.Equal(new object[] { 400, "BadRequest" },
                Host.CallOk("FuncIDokladStockMovementItems", r => r.Str("Příjem").Int(2).Ext(1).Int(id).Ext(1).Int(103)).Values);
            Assert.Equal(new object[] { 2, 102, 2m, id, 8.5m }, Ok("FuncIDokladPriceListItemsStavZasob", r => r.Int(2).Int(id).Int(102)));

            Assert.Equal(new object[] { 1, id, true }, Ok("FuncIDokladPriceListItemsDelete", r => r.Int(1).Int(id)));
            Assert.Equal(new object[] { 3, 101, 102, 103 }, Ok("FuncIDokladPriceListItemsAll"));
        }

        [Fact]
        public void Payments_Get_Post_Delete()
        {
            ChooseAgenda(1);
            DateTime day = new DateTime(2024, 6, 3);
            // Per document: id, count, then payment id, invoice id (0 for issued), paid document, payment document type and id (-1 without).
            Assert.Equal(new object[] { 3, 101, 1, 101, 0, 101, -1, -1, 104, 1, 102, 0, 104, 1, 102, 102, 0 },
                Ok("FuncIDokladIssuedDocumentPaymentsGet", r => r.Int(3).Int(101).Int(104).Int(102)));

            // Host payment id, date, VAT date, invoice, amount, payment option (2 = cash, gives a cash voucher).
            List<object> posted = Ok("FuncIDokladIssuedDocumentPaymentsPost", r => r.Int(1).Int(77).Date(day).Date(day).Int(102).Ext(100).Int(2));
            Assert.Equal(new object[] { 1, 77, true }, posted.Take(3));
            Assert.True((bool)posted[4]);
            int issuedId = (int)posted[3], voucherId = (int)posted[5];
            Assert.Equal(new object[] { 1, 102, 1, issuedId, 0, 102, 1, voucherId },
                Ok("FuncIDokladIssuedDocumentPaymentsGet", r => r.Int(1).Int(102)));
            // Only the ids not deleted come back.
            Assert.Equal(new object[] { 0 }, Ok("FuncIDokladIssuedDocumentPaymentsDelete", r => r.Int(1).Int(issuedId)));
            Assert.Equal(new object[] { 1, 102, 0 }, Ok("FuncIDokladIssuedDocumentPaymentsGet", r => r.Int(1).Int(102)));

            Assert.Equal(new object[] { 1, 101, 1, 101, 101, 101, 2, 1 }, Ok("FuncIDokladReceivedDocumentPaymentsGet", r => r.Int(1).Int(101)));
            posted = Ok("FuncIDokladReceivedDocumentPaymentsPost", r => r.Int(1).Int(5).Date(day).Date(day).Int(102).Ext(50).Int(1));
            Assert.Equal(new object[] { 1, 5, true }, posted.Take(3));
            int receivedId = (int)posted[3];
            Assert.Equal(new object[] { false, 0, 0 }, posted.Skip(4));
            Assert.Equal(new object[] { 1, 102, 1, receivedId, 102, 102, -1, -1 },
                Ok("FuncIDokladReceivedDocumentPaymentsGet", r => r.Int(1).Int(102)));
            Assert.Equal(new object[] { 0 }, Ok("FuncIDokladReceivedDocumentPaymentsDelete", r => r.Int(1).Int(receivedId)));
        }

        [Fact]
        public void Payments_MoreThanOnePageOfThem_AllComeBack()
        {
            ChooseAgenda(1);
            DateTime day = new DateTime(2024, 6, 3);
            Ok("FuncIDokladIssuedDocumentPaymentsPost", r => { r.Int(101); for (int i = 0; i < 101; i++) r.Int(i).Date(day).Date(day).Int(103).Ext(1).Int(1); });
            // Document count, its id, then its payment count.
            Assert.Equal(101, Ok("FuncIDokladIssuedDocumentPaymentsGet", r => r.Int(1).Int(103))[2]);
        }
    }
}
