// Stand-in for the invoicing service (not reachable here): in-memory agendas with their documents, code books, price list and payments, seeded at start.
using IdokladSdk.Enums;
using IdokladSdk.Models.CashVoucher;
using IdokladSdk.Models.Common;
using IdokladSdk.Models.CreditNote;
using IdokladSdk.Models.DocumentAddress;
using IdokladSdk.Models.IssuedInvoice;
using IdokladSdk.Models.IssuedTaxDocument.List;
using IdokladSdk.Models.Payments;
using IdokladSdk.Models.PriceListItem;
using IdokladSdk.Models.ProformaInvoice;
using IdokladSdk.Models.ReadOnly.ConstantSymbol;
using IdokladSdk.Models.ReadOnly.Country;
using IdokladSdk.Models.ReadOnly.Currency;
using IdokladSdk.Models.ReadOnly.PaymentOption;
using IdokladSdk.Models.ReceivedDocumentPayments;
using IdokladSdk.Models.ReceivedInvoice;
using IdokladSdk.Models.SalesReceipt;
using IdokladSdk.Models.StockMovement;

namespace IdokladServer;

public class Agenda
{
    public int Id { get; set; }
    public string CompanyName { get; set; } = "";
    public string IdentificationNumber { get; set; } = "";

    public List<IssuedInvoiceListGetModel> IssuedInvoices { get; } = new();
    public List<CreditNoteListGetModel> CreditNotes { get; } = new();
    public List<ReceivedInvoiceListGetModel> ReceivedInvoices { get; } = new();
    public List<SalesReceiptListGetModel> SalesReceipts { get; } = new();
    public List<CashVoucherListGetModel> CashVouchers { get; } = new();
    public List<ProformaInvoiceListGetModel> ProformaInvoices { get; } = new();
    public List<IssuedTaxDocumentListGetModel> IssuedTaxDocuments { get; } = new();
    public List<PriceListItemListGetModel> PriceListItems { get; } = new();
    public List<StockMovementGetModel> StockMovements { get; } = new();
    public List<SalesPayment> SalesPayments { get; } = new();
    public List<ReceivedDocumentPaymentListGetModel> ReceivedPayments { get; } = new();
    public List<Contact> Contacts { get; } = new();
    private int _nextId = 1000;

    public int NextId() => Interlocked.Increment(ref _nextId);
}

/// <summary>A payment of an issued invoice as the service keeps it.</summary>
public class SalesPayment
{
    public int Id { get; set; }
    public int DocumentId { get; set; }
    public DateTime DateOfPayment { get; set; }
    public decimal PaymentAmount { get; set; }
    public int PaymentOptionId { get; set; }
    public int? CashVoucherId { get; set; }

    public SalesDocumentPaymentListGetModel ToListModel() => new()
    {
        Id = Id,
        PaidDocument = new PaidDocumentGetModel { Id = DocumentId },
        PaymentDocument = CashVoucherId.HasValue ? new PaymentDocumentGetModel { Id = CashVoucherId.Value, DocumentType = DocumentType.CashVoucher } : null
    };
}

public class Contact
{
    public int Id { get; set; }
    public Guid AddressIdg { get; set; }
    [Newtonsoft.Json.JsonIgnore]
    public bool Disabled { get; set; }
}

public class Store
{
    public const int CashPaymentOptionId = 2;

    public List<Agenda> Agendas { get; } = new();
    public List<ConstantSymbolListGetModel> ConstantSymbols { get; } = new();
    public List<PaymentOptionListGetModel> PaymentOptions { get; } = new();
    public List<CurrencyListGetModel> Currencies { get; } = new();
    public List<CountryListGetModel> Countries { get; } = new();
    /// <summary>When each code book last changed.</summary>
    public Dictionary<string, DateTime> CodeBookChanges { get; } = new();

    public Agenda Agenda(int id) => Agendas.First(a => a.Id == id);

    public static Store Seed()
    {
        var store = new Store();
        var seeded = new DateTime(2024, 6, 1);
        foreach (var name in new[] { "Bank", "ConstantSymbols", "Country", "Currencies", "ExchangeRates", "PaymentOptions", "VatCodes", "VatRates", "VatReverseChargeCodes" })
            store.CodeBookChanges[name] = seeded;
        store.CodeBookChanges["Currencies"] = new DateTime(2025, 1, 15);

        store.ConstantSymbols.AddRange(new[] { CS(1, "0008"), CS(2, "0308"), CS(3, "1148") });
        store.PaymentOptions.AddRange(new[] { new PaymentOptionListGetModel { Id = 1, Name = "Převodem" }, new PaymentOptionListGetModel { Id = CashPaymentOptionId, Name = "Hotově" }, new PaymentOptionListGetModel { Id = 3, Name = "Kartou" } });
        store.Currencies.AddRange(new[] { new CurrencyListGetModel { Id = 1, Code = "CZK", Name = "Česká koruna" }, new CurrencyListGetModel { Id = 2, Code = "EUR", Name = "Euro" } });
        store.Countries.AddRange(new[]
        {
            new CountryListGetModel { Id = 1, Code = "CZ", Name = "Česká republika", NameSlovak = "Česká republika" },
            new CountryListGetModel { Id = 2, Code = "SK", Name = "Slovensko", NameSlovak = "Slovensko" },
            new CountryListGetModel { Id = 3, Code = "DE", Name = "Německo", NameSlovak = "Nemecko" }
        });

        store.Agendas.Add(SeedAgenda(1, "Demo s.r.o.", "12345678"));
        store.Agendas.Add(SeedAgenda(2, "Druhá firma a.s.", "87654321"));
        return store;
    }

    private static ConstantSymbolListGetModel CS(int id, string code) => new() { Id = id, Code = code, Description = "Symbol " + code };

    private static Agenda SeedAgenda(int id, string name, string ic)
    {
        var a = new Agenda { Id = id, CompanyName = name, IdentificationNumber = ic };
        var partner = new DocumentAddressModel { NickName = "Odběratel", Firstname = "Jan", Surname = "Novák", Street = "Dlouhá 1", City = "Praha", PostalCode = "11000", CountryId = 1, CountryName = "Česká republika", IdentificationNumber = "25596641", Email = "jan@example.com" };
        var nullDate = new DateTime(1753, 1, 1);

        // Issued invoices of 2023 and 2024: exported, not exported, changed after export; one issued in January 2024 taxed in 2023.
        var issued = new (DateTime issue, DateTime taxing, ExportedState exported, decimal total, PaymentStatus paid)[]
        {
            (new DateTime(2023, 3, 10), new DateTime(2023, 3, 10), ExportedState.Exported, 1210m, PaymentStatus.Paid),
            (new DateTime(2023, 11, 20), new DateTime(2023, 11, 20), ExportedState.NotExported, 2420m, PaymentStatus.Unpaid),
            (new DateTime(2024, 1, 15), new DateTime(2023, 12, 31), ExportedState.NotExported, 605m, PaymentStatus.Unpaid),
            (new DateTime(2024, 2, 5), new DateTime(2024, 2, 5), ExportedState.WasChanged, 3630m, PaymentStatus.PartialPaid),
            (new DateTime(2024, 5, 18), new DateTime(2024, 5, 18), ExportedState.NotExported, 1815m, PaymentStatus.Unpaid),
            (new DateTime(2024, 9, 1), nullDate, ExportedState.NotExported, 121m, PaymentStatus.Unpaid),
        };
        int n = 1;
        foreach (var d in issued)
        {
            a.IssuedInvoices.Add(new IssuedInvoiceListGetModel
            {
                Id = id * 100 + n, DocumentNumber = $"{d.issue.Year}{n:0000}", VariableSymbol = $"{d.issue.Year}{n:0000}", CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1,
                DateOfIssue = d.issue, DateOfTaxing = d.taxing, DateOfAccountingEvent = d.issue, DateOfVatApplication = d.issue, DateOfMaturity = d.issue.AddDays(14), DateOfPayment = d.issue.AddDays(10),
                Description = "Faktura " + n, Exported = d.exported, PaymentStatus = d.paid, PaymentOptionId = 1, PartnerId = 1, PartnerAddress = partner, ConstantSymbolId = 1,
                Items = { new IssuedInvoiceItemListGetModel { Id = id * 1000 + n, Name = "Služba", Amount = 1, Unit = "ks", VatRate = 21, Prices = ItemPrices(d.total) } },
                Prices = Prices(d.total, d.paid == PaymentStatus.Paid ? d.total : d.paid == PaymentStatus.PartialPaid ? d.total / 2 : 0)
            });
            n++;
        }
        a.SalesPayments.Add(new SalesPayment { Id = id * 100 + 1, DocumentId = id * 100 + 1, DateOfPayment = new DateTime(2023, 3, 20), PaymentAmount = 1210m, PaymentOptionId = 1 });
        a.SalesPayments.Add(new SalesPayment { Id = id * 100 + 2, DocumentId = id * 100 + 4, DateOfPayment = new DateTime(2024, 2, 10), PaymentAmount = 1815m, PaymentOptionId = CashPaymentOptionId, CashVoucherId = id * 100 + 2 });

        a.CreditNotes.Add(new CreditNoteListGetModel { Id = id * 100 + 1, DocumentNumber = "D20240001", CreditedInvoiceId = id * 100 + 4, CreditNoteReason = "Reklamace", Description = "Dobropis", CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, DateOfIssue = new DateTime(2024, 3, 1), DateOfTaxing = new DateTime(2024, 3, 1), DateOfAccountingEvent = new DateTime(2024, 3, 1), DateOfVatApplication = new DateTime(2024, 3, 1), DateOfMaturity = new DateTime(2024, 3, 15), DateOfPayment = new DateTime(2024, 3, 10), DateOfLastReminder = new DateTime(2024, 3, 1), PartnerId = 1, PartnerAddress = partner, PaymentOptionId = 1, Exported = ExportedState.NotExported, Items = { new CreditNoteItemListGetModel { Id = 1, Name = "Vrácení", Amount = -1, VatRate = 21, Prices = ItemPrices(-605m) } }, Prices = Prices(-605m, 0) });
        a.CreditNotes.Add(new CreditNoteListGetModel { Id = id * 100 + 2, DocumentNumber = "D20230001", CreditedInvoiceId = id * 100 + 1, CreditNoteReason = "Sleva", Description = "Dobropis", CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, DateOfIssue = new DateTime(2023, 4, 1), DateOfTaxing = new DateTime(2023, 4, 1), DateOfAccountingEvent = new DateTime(2023, 4, 1), DateOfVatApplication = new DateTime(2023, 4, 1), DateOfMaturity = new DateTime(2023, 4, 15), DateOfPayment = new DateTime(2023, 4, 10), DateOfLastReminder = new DateTime(2023, 4, 1), PartnerId = 1, PartnerAddress = partner, PaymentOptionId = 1, Exported = ExportedState.Exported, Prices = Prices(-121m, -121m) });

        for (int r = 1; r <= 3; r++)
        {
            var received = new DateTime(2024, r * 3, 5);
            a.ReceivedInvoices.Add(new ReceivedInvoiceListGetModel { Id = id * 100 + r, DocumentNumber = $"P2024{r:0000}", ReceivedDocumentNumber = $"FV-{r:000}", VariableSymbol = $"77{r:000}", Description = "Přijatá faktura " + r, CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, DateOfReceiving = received, DateOfIssue = received.AddDays(-2), DateOfTaxing = received.AddDays(-2), DateOfAccountingEvent = received, DateOfVatApplication = received, DateOfMaturity = received.AddDays(14), PartnerId = 2, PartnerAddress = partner, PaymentOptionId = 1, Exported = r == 1 ? ExportedState.Exported : ExportedState.NotExported, PaymentStatus = PaymentStatus.Unpaid, Items = { new ReceivedInvoiceItemListGetModel { Id = r, Name = "Materiál", Amount = 2, VatRate = 21, Prices = ItemPrices(484m) } }, Prices = Prices(484m * r, 0) });
        }
        a.ReceivedPayments.Add(new ReceivedDocumentPaymentListGetModel { Id = id * 100 + 1, InvoiceId = id * 100 + 1, DateOfPayment = new DateTime(2024, 3, 20), DateOfVatApplication = new DateTime(2024, 3, 20), PaymentAmount = 484m, PaymentOptionId = 1, PaymentDocument = new PaymentDocumentGetModel { Id = 1, DocumentType = DocumentType.BankStatement } });

        a.SalesReceipts.Add(new SalesReceiptListGetModel { Id = id * 100 + 1, DocumentNumber = "PR20240001", Name = "Prodejka", Note = "", DateOfIssue = new DateTime(2024, 4, 2), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, PartnerAddress = partner, PartnerId = 1, Exported = ExportedState.NotExported, Items = { new SalesReceiptItemListGetModel { Id = 1, Name = "Zboží", Amount = 1, VatRate = 21, Unit = "ks", Prices = ItemPrices(242m) } }, Payments = { new SalesReceiptPaymentListGetModel { PaymentOptionId = CashPaymentOptionId, Prices = new SalesReceiptPaymentPricesGetModel { PaymentAmount = 242m, PaymentAmountHc = 242m } } }, Prices = Prices(242m, 242m) });
        a.SalesReceipts.Add(new SalesReceiptListGetModel { Id = id * 100 + 2, DocumentNumber = "PR20230001", Name = "Prodejka", Note = "", DateOfIssue = new DateTime(2023, 8, 2), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, PartnerAddress = partner, PartnerId = 1, Exported = ExportedState.Exported, Prices = Prices(121m, 121m) });

        a.CashVouchers.Add(new CashVoucherListGetModel { Id = id * 100 + 1, DocumentNumber = "PPD20240001", Name = "Příjem hotovosti", Person = "Jan Novák", VariableSymbol = "20240004", InvoiceId = id * 100 + 4, DateOfTransaction = new DateTime(2024, 2, 10), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, MovementType = MovementType.Receipt, PartnerId = 1, PartnerAddress = partner, Exported = ExportedState.NotExported, Items = { new CashVoucherItemListGetModel { Id = 1, Name = "Úhrada", Amount = 1, Price = 1815m, VatRate = 21, Prices = ItemPrices(1815m) } }, Prices = Prices(1815m, 1815m) });
        a.CashVouchers.Add(new CashVoucherListGetModel { Id = id * 100 + 2, DocumentNumber = "PPD20240002", Name = "Souhrnná prodejka", Person = "Pokladna", DateOfTransaction = new DateTime(2024, 4, 2), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, MovementType = MovementType.Receipt, IsSummarySalesReceipt = true, Exported = ExportedState.NotExported, Prices = Prices(242m, 242m) });

        a.ProformaInvoices.Add(new ProformaInvoiceListGetModel { Id = id * 100 + 1, DocumentNumber = "ZF20240001", VariableSymbol = "55001", Description = "Záloha", DateOfIssue = new DateTime(2024, 5, 2), DateOfMaturity = new DateTime(2024, 5, 16), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, PartnerId = 1, PartnerAddress = partner, PaymentOptionId = 1, PaymentStatus = PaymentStatus.Paid, Exported = ExportedState.NotExported, AccountedByInvoiceId = id * 100 + 5, Items = { new ProformaInvoiceItemListGetModel { Id = 1, Name = "Záloha", Amount = 1, VatRate = 21, Prices = ItemPrices(1000m) } }, Prices = Prices(1000m, 1000m) });
        a.ProformaInvoices.Add(new ProformaInvoiceListGetModel { Id = id * 100 + 2, DocumentNumber = "ZF20240002", VariableSymbol = "55002", Description = "Záloha nezaplacená", DateOfIssue = new DateTime(2024, 6, 2), DateOfMaturity = new DateTime(2024, 6, 16), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, PartnerId = 1, PartnerAddress = partner, PaymentOptionId = 1, PaymentStatus = PaymentStatus.Unpaid, Exported = ExportedState.NotExported, Prices = Prices(500m, 0) });

        a.IssuedTaxDocuments.Add(new IssuedTaxDocumentListGetModel { Id = id * 100 + 1, DocumentNumber = "DD20240001", VariableSymbol = "55001", ProformaInvoiceId = id * 100 + 1, DateOfIssue = new DateTime(2024, 5, 10), DateOfTaxing = new DateTime(2024, 5, 10), DateOfAccountingEvent = new DateTime(2024, 5, 10), CurrencyId = 1, ExchangeRate = 1, ExchangeRateAmount = 1, PartnerId = 1, PartnerAddress = partner, Exported = ExportedState.NotExported, Items = { new IssuedTaxDocumentItemListGetModel { Id = 1, Name = "Daňový doklad k záloze", VatRate = 21, Prices = ItemPrices(1000m) } }, Prices = Prices(1000m, 1000m) });

        a.PriceListItems.Add(new PriceListItemListGetModel { Id = id * 100 + 1, Code = "ZB001", BarCode = "8590000000011", Name = "Židle", Price = 1500m, Unit = "ks", CurrencyId = 1, IsStockItem = true, StockBalance = 12m });
        a.PriceListItems.Add(new PriceListItemListGetModel { Id = id * 100 + 2, Code = "ZB002", BarCode = "8590000000028", Name = "Stůl", Price = 4200m, Unit = "ks", CurrencyId = 1, IsStockItem = true, StockBalance = 3m });
        a.PriceListItems.Add(new PriceListItemListGetModel { Id = id * 100 + 3, Code = "SL001", Name = "Montáž", Price = 600m, Unit = "hod", CurrencyId = 1, IsStockItem = false });
        a.StockMovements.Add(new StockMovementGetModel { Id = id * 100 + 1, PriceListItemId = id * 100 + 1, Amount = 12m, DateOfMovement = new DateTime(2024, 1, 2), Note = "Počáteční stav" });

        for (int c = 1; c <= 3; c++)
            a.Contacts.Add(new Contact { Id = c, AddressIdg = new Guid(id, (short)c, 0, new byte[8]) });
        return a;
    }

    private static DocumentItemPricesGetModel ItemPrices(decimal withVat)
    {
        decimal without = Math.Round(withVat / 1.21m, 2);
        return new DocumentItemPricesGetModel { TotalWithVat = withVat, TotalWithVatHc = withVat, TotalWithoutVat = without, TotalWithoutVatHc = without, TotalVat = withVat - without, TotalVatHc = withVat - without, UnitPrice = without, TotalWithVatBeforeDiscount = withVat, TotalWithoutVatBeforeDiscount = without, TotalVatBeforeDiscount = withVat - without };
    }

    private static DocumentPricesGetModel Prices(decimal withVat, decimal paid)
    {
        decimal without = Math.Round(withVat / 1.21m, 2);
        return new DocumentPricesGetModel
        {
            TotalWithVat = withVat, TotalWithVatHc = withVat, TotalWithoutVat = without, TotalWithoutVatHc = without, TotalVat = withVat - without, TotalVatHc = withVat - without,
            TotalWithoutDiscount = withVat, TotalPaid = paid, TotalPaidHc = paid,
            VatRateSummary = { new VatRateSummaryItem { VatRate = 21, VatRateType = VatRateType.Basic, TotalWithVat = withVat, TotalWithVatHc = withVat, TotalWithoutVat = without, TotalWithoutVatHc = without, TotalVat = withVat - without, TotalVatHc = withVat - without } }
        };
    }
}
