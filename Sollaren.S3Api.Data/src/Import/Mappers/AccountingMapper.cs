/*
 * Turns cash vouchers and bank statements into MoneyData import payloads. Each create method wraps
 * one mapped document in a single-element list, and each update method reuses the create mapping
 * unchanged. Each delete method sends only a DeleteImport marker holding the document Id. Private
 * helpers map the header first, then its nested normal items, split items and attachments.
 * Nullable source values become the target's default, with the paired ...Specified flag recording
 * whether a value was present. Dates, Guid, company, VAT summary, currency and cash-box references
 * go through shared helpers on BaseMapper.
 */
using System.Security.Claims;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using XmlImportResolverSourceGenerator.Attributes;

namespace Sollaren.S3Api.Data.Import.Mappers;

/// <summary>
/// The import attributes on the class and its methods mark which MoneyData builder serves the
/// create, update and delete of each input model.
/// </summary>
[ImportMapper]
public class AccountingMapper : BaseMapper
{
    /// <summary>
    /// The null-forgiving operator holds because the parameter is non-null, and MapCashVoucher
    /// returns null only for null input.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData CashVoucherCreateToMoneyData(CashVoucher cashVoucher)
    {
        return new MoneyData
        {
            SeznamPokDokl = new MoneyDataSeznamPokDokl
            {
                PokDokl = new[] { MapCashVoucher(cashVoucher)! }
            }
        };
    }

    /// <summary>
    /// An update sends the same full payload as a create, so any field change made for create also
    /// changes what an update sends.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData CashVoucherUpdateToMoneyData(CashVoucher cashVoucher) => CashVoucherCreateToMoneyData(cashVoucher);

    /// <summary>
    /// The delete entry fills only DeleteImport, leaving every other cash-voucher field unset. A
    /// null Id gives a null Id string rather than failing.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData CashVoucherDeleteToMoneyData(CashVoucher cashVoucher)
    {
        return new MoneyData
        {
            SeznamPokDokl = new MoneyDataSeznamPokDokl
            {
                PokDokl = new[]
                {
                    new MoneyDataSeznamPokDoklPokDokl
                    {
                        DeleteImport = new PokDoklTypeDeleteImport
                        {
                            Id = cashVoucher.Id?.ToString(),
                            Value = true
                        }
                    }
                }
            }
        };
    }

    /// <summary>
    /// Same shape as the cash-voucher create, but the single mapped document goes into the bank
    /// document list.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData BankStatementCreateToMoneyData(BankStatement bankStatement)
    {
        return new MoneyData
        {
            SeznamBankDokl = new MoneyDataSeznamBankDokl
            {
                BankDokl = new[] { MapBankStatement(bankStatement)! }
            }
        };
    }

    /// <summary>
    /// Updates reuse the create mapping, so a bank statement update resends every mapped field.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData BankStatementUpdateToMoneyData(BankStatement bankStatement)
        => BankStatementCreateToMoneyData(bankStatement);

    /// <summary>
    /// Only DeleteImport is filled, with Value true and the Id converted to a string; a null Id
    /// stays null.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData BankStatementDeleteToMoneyData(BankStatement bankStatement)
    {
        return new MoneyData
        {
            SeznamBankDokl = new MoneyDataSeznamBankDokl
            {
                BankDokl = new[]
                {
                    new MoneyDataSeznamBankDoklBankDokl
                    {
                        DeleteImport = new BanDoklTypeDeleteImport
                        {
                            Id = bankStatement.Id?.ToString(),
                            Value = true
                        }
                    }
                }
            }
        };
    }

    /// <summary>
    /// Builds the full cash document, and returns null only when the voucher itself is null.
    /// </summary>
    private MoneyDataSeznamPokDoklPokDokl? MapCashVoucher(CashVoucher? cashVoucher)
    {
        if (cashVoucher == null)
        {
            return null;
        }

        // Each date is converted once into a local so the same result feeds both the value and its
        // Specified flag.
        var dateOfAccountingEvent = MapNullableDateTime(cashVoucher.DateOfAccountingEvent);
        var dateOfIssue = MapNullableDateTime(cashVoucher.DateOfIssue);
        var dateOfPayment = MapNullableDateTime(cashVoucher.DateOfPayment);
        var dateOfTaxing = MapNullableDateTime(cashVoucher.DateOfTaxing);
        var dateOfVatApplication = MapNullableDateTime(cashVoucher.DateOfVatApplication);

        // Unlike the bank statement mapping, Vydej has no Specified flag here, so a null IsExpense
        // is sent as false. ZpusobUctovani traces as: IsNotAccounting false gives 1, true gives 0,
        // and null gives 1 with the flag false.
        var pokDokl = new MoneyDataSeznamPokDoklPokDokl
        {
            Vydej = cashVoucher.IsExpense ?? default,
            Doklad = cashVoucher.DocumentNumber,
            EvCisDokl = cashVoucher.RegistrationNumber,
            Guid = MapGuid(cashVoucher.Guid),
            ZpusobUctovani = (sbyte)(cashVoucher.IsNotAccounting != true ? 1 : 0), // ano/ne je obráceně
            ZpusobUctovaniSpecified = cashVoucher.IsNotAccounting.HasValue,
            Popis = cashVoucher.Description,
            DatUcPr = dateOfAccountingEvent ?? default,
            DatUcPrSpecified = dateOfAccountingEvent.HasValue,
            DatVyst = dateOfIssue ?? default,
            DatVystSpecified = dateOfIssue.HasValue,
            DatPlat = dateOfPayment ?? default,
            DatPlatSpecified = dateOfPayment.HasValue,
            DatPln = dateOfTaxing ?? default,
            DatPlnSpecified = dateOfTaxing.HasValue,
            DatUplDph = dateOfVatApplication ?? default,
            DatUplDphSpecified = dateOfVatApplication.HasValue,
            PrijatDokl = cashVoucher.ReceivedDocumentNumber,
            VarSym = cashVoucher.VariableSymbol,
            ParSym = cashVoucher.PairingSymbol,
            Adresa = MapDocumentCompany(cashVoucher.Company, cashVoucher.Company?.DeliveryAddress),
            Pokl = cashVoucher.CashBox?.ShortCut,
            PrKont = cashVoucher.AccountAssignment?.ShortCut,
            Cleneni = cashVoucher.VatClassification?.ShortCut,
            Stred = cashVoucher.Centre?.ShortCut,
            Zakazka = cashVoucher.JobOrder?.ShortCut,
            Cinnost = cashVoucher.Operation?.ShortCut,
            SouhrnDph = MapVatRates(cashVoucher.VatRateSummaryHc),
            Valuty = cashVoucher.Currency != null ? new PokDoklTypeValuty
            {
                Mena = MapCurrencyRef(cashVoucher.Currency),
                SouhrnDph = MapVatRates(cashVoucher.VatRateSummary)
            } : null, // pokud neni valuty, neni valuty, aby nekazilo HC doklady
            StatMoss = cashVoucher.OssCountry?.Code,
            Pozn = cashVoucher.Note,
            DRada = cashVoucher.NumericalSerie?.Prefix,
            TypDokl = cashVoucher.DocumentType,
            ZjednD = cashVoucher.IsSimplifiedTaxReceipt ?? default,
            ZjednDSpecified = cashVoucher.IsSimplifiedTaxReceipt.HasValue,
            SeznamNormPolozek = cashVoucher.NormalItems?.Select(MapNormalItem).ToArray(),
        };

        // Split items from both source lists end up in one target list, and attached documents
        // become elements named after each file.
        pokDokl.SeznamRozuctPolozek = MapAccountingItems(cashVoucher.AccountingItemsAcc, cashVoucher.AccountingItemsTr);
        pokDokl.Dokumenty = cashVoucher.AttachedDocuments?.Select(MapAttacheDocument).ToArray();

        return pokDokl;
    }

    /// <summary>
    /// Cena takes the home-currency unit price (UnitPriceHc) and Valuty the UnitPrice. CenaTyp maps
    /// the default PriceType when none is given, but CenaTypSpecified stays false in that case.
    /// </summary>
    private NormPolozUdType? MapNormalItem(NormalItem? normalItem)
    {
        if (normalItem == null)
        {
            return null;
        }

        return new NormPolozUdType
        {
            Poradi = normalItem.Sequence ?? default,
            PoradiSpecified = normalItem.Sequence.HasValue,
            Popis = normalItem.Description,
            Cena = normalItem.UnitPriceHc ?? default,
            CenaSpecified = normalItem.UnitPriceHc.HasValue,
            Valuty = normalItem.UnitPrice ?? default,
            ValutySpecified = normalItem.UnitPrice.HasValue,
            CenaTyp = (short)(normalItem.PriceType ?? default).MapPriceType(),
            CenaTypSpecified = normalItem.PriceType.HasValue,
            SazbaDph = normalItem.VatRate ?? default,
            SazbaDphSpecified = normalItem.VatRate.HasValue,
            TextMj = normalItem.AmountUnit,
            PocetMj = normalItem.Amount ?? default,
            PocetMjSpecified = normalItem.Amount.HasValue,
            PrKont = normalItem.AccountAssignment?.ShortCut,
            Cleneni = normalItem.VatClassification?.ShortCut,
            PredmPln = normalItem.ReverseChargeCode?.Code,
            Stred = normalItem.Centre?.ShortCut,
            Zakazka = normalItem.JobOrder?.ShortCut,
            Cinnost = normalItem.Operation?.ShortCut,
            Poznamka = normalItem.Note
        };
    }

    /// <summary>
    /// Returns null instead of an empty array when both lists are null or empty. Otherwise the Acc
    /// entries come first, then the Tr entries; for example two Acc items and a null Tr list give
    /// an array of two.
    /// </summary>
    private RozuctPolozUdType[]? MapAccountingItems(
        IEnumerable<AccountingItemAcc>? accountingItemsAcc,
        IEnumerable<AccountingItemTr>? accountingItemsTr)
    {
        if ((accountingItemsAcc is not { } || !accountingItemsAcc.Any())
            && (accountingItemsTr is not { } || !accountingItemsTr.Any()))
        {
            return null;
        }

        // A null list becomes an empty sequence, so Concat only has to handle the case where one
        // of the two lists is missing.
        var accAccountingItems = accountingItemsAcc?.Select(MapAccountingItemAcc) ?? [];
        var trAccountingItems = accountingItemsTr?.Select(MapAccountingItemTr) ?? [];
        return accAccountingItems.Concat(trAccountingItems).ToArray();
    }

    /// <summary>
    /// A null split gives a null entry, and a missing debit or credit account gives a null account.
    /// TypCena falls back to the default PriceType when none is
    /// given, but it is only sent when PriceType has a value.
    /// </summary>
    private RozuctPolozUdType? MapAccountingItemAcc(AccountingItemAcc? accountingItemAcc)
    {
        if (accountingItemAcc == null)
        {
            return null;
        }

        return new RozuctPolozUdType
        {
            Popis = accountingItemAcc.Description,
            UcMd = accountingItemAcc.AccountDebits?.Account,
            UcD = accountingItemAcc.AccountCredits?.Account,
            Castka = accountingItemAcc.Amount ?? default,
            CastkaSpecified = accountingItemAcc.Amount.HasValue,
            Stred = accountingItemAcc.Centre?.ShortCut,
            Zakazka = accountingItemAcc.JobOrder?.ShortCut,
            Cinnost = accountingItemAcc.Operation?.ShortCut,
            ParSym = accountingItemAcc.PairingSymbol,
            ParIco = accountingItemAcc.IdentificationNumber,
            Pozn = accountingItemAcc.Note,
            TypCena = (accountingItemAcc.PriceType ?? default).MapCashVoucherAccountingItemPriceType(),
            TypCenaSpecified = accountingItemAcc.PriceType.HasValue,
            SazbaDph = accountingItemAcc.VatRate ?? default,
            SazbaDphSpecified = accountingItemAcc.VatRate.HasValue,
            Adresa = MapCompany(accountingItemAcc.Company)
        };
    }

    /// <summary>
    /// Fills the same target type as MapAccountingItemAcc but with a movement shortcut (Pohyb),
    /// VarSym and Ico instead of the debit and credit accounts, ParSym and ParIco. TypCena and
    /// SazbaDph follow the same default-plus-Specified rule.
    /// </summary>
    private RozuctPolozUdType? MapAccountingItemTr(AccountingItemTr accountingItemTr)
    {
        return new RozuctPolozUdType
        {
            Popis = accountingItemTr.Description,
            Pohyb = accountingItemTr.AccountMovement.ShortCut,
            Castka = accountingItemTr.Amount ?? default,
            CastkaSpecified = accountingItemTr.Amount.HasValue,
            Stred = accountingItemTr.Centre?.ShortCut,
            Zakazka = accountingItemTr.JobOrder?.ShortCut,
            Cinnost = accountingItemTr.Operation?.ShortCut,
            VarSym = accountingItemTr.VariableSymbol,
            Ico = accountingItemTr.IdentificationNumber,
            Pozn = accountingItemTr.Note,
            TypCena = (accountingItemTr.PriceType ?? default).MapCashVoucherAccountingItemPriceType(),
            TypCenaSpecified = accountingItemTr.PriceType.HasValue,
            SazbaDph = accountingItemTr.VatRate ?? default,
            SazbaDphSpecified = accountingItemTr.VatRate.HasValue,
            Adresa = MapCompany(accountingItemTr.Company)
        };
    }

    /// <summary>
    /// A null attachment entry gives a null element, so the resulting array keeps one slot per
    /// source entry.
    /// </summary>
    private PokDoklTypeDokumentyDokument? MapAttacheDocument(AttachedDocument? attachedDocument)
    {
        if (attachedDocument == null)
        {
            return null;
        }

        return new PokDoklTypeDokumentyDokument
        {
            Value = attachedDocument.Name
        };
    }

    /// <summary>
    /// Mirrors MapCashVoucher for bank documents, adding the statement number, item id, constant
    /// and specific symbols, partner account and the own bank account (Ucet). It does not map
    /// normal or split items.
    /// </summary>
    private MoneyDataSeznamBankDoklBankDokl? MapBankStatement(BankStatement? bankStatement)
    {
        if (bankStatement == null)
        {
            return null;
        }

        var dateOfAccountingEvent = MapNullableDateTime(bankStatement.DateOfAccountingEvent);
        var dateOfIssue = MapNullableDateTime(bankStatement.DateOfIssue);
        var dateOfPayment = MapNullableDateTime(bankStatement.DateOfPayment);
        var dateOfTaxing = MapNullableDateTime(bankStatement.DateOfTaxing);
        var dateOfVatApplication = MapNullableDateTime(bankStatement.DateOfVatApplication);

        // Account and bank code each take the first partner account marked UseOnDocument, so both
        // come from the same account. They are null when there is no partner address, no account
        // list or no account is marked.
        var bankAccount = bankStatement.PartnerAddress?.BankAccounts?.FirstOrDefault(b => b.UseOnDocument)?.AccountNumber!;
        var bankCode = bankStatement.PartnerAddress?.BankAccounts?.FirstOrDefault(b => b.UseOnDocument)?.Bank?.Code; // kod banky - AdKod

        // Here Vydej has its own Specified flag, so a null IsExpense leaves it unsent.
        return new MoneyDataSeznamBankDoklBankDokl
        {
            Vydej = bankStatement.IsExpense ?? default,
            VydejSpecified = bankStatement.IsExpense.HasValue,
            Doklad = bankStatement.DocumentNumber,
            EvCisDokl = bankStatement.RegistrationNumber,
            PrijatDokl = bankStatement.ReceivedDocumentNumber,
            Popis = bankStatement.Description,
            DatUcPr = dateOfAccountingEvent ?? default,
            DatUcPrSpecified = dateOfAccountingEvent.HasValue,
            DatVyst = dateOfIssue ?? default,
            DatVystSpecified = dateOfIssue.HasValue,
            DatPlat = dateOfPayment ?? default,
            DatPlatSpecified = dateOfPayment.HasValue,
            DatPln = dateOfTaxing ?? default,
            DatPlnSpecified = dateOfTaxing.HasValue,
            DatUplDph = dateOfVatApplication ?? default,
            DatUplDphSpecified = dateOfVatApplication.HasValue,
            Vypis = bankStatement.BankStatementNumber ?? default,
            VypisSpecified = bankStatement.BankStatementNumber.HasValue,
            IdPolozky = bankStatement.BankStatementId,
            VarSym = bankStatement.VariableSymbol,
            ParSym = bankStatement.PairingSymbol,
            KonSym = bankStatement.ConstantSymbol,
            SpecSym = bankStatement.SpecificSymbol,
            Adresa = MapDocumentCompany(bankStatement.PartnerAddress, bankStatement.PartnerAddress?.DeliveryAddress),
            AdUcet = bankAccount,
            AdKod = bankCode,
            Ucet = MapBankAccountCashBox(bankStatement.BankAccount),
            PrKont = bankStatement.AccountAssignment?.ShortCut,
            Cleneni = bankStatement.VatClassification?.ShortCut,
            Stred = bankStatement.Centre?.ShortCut,
            Zakazka = bankStatement.JobOrder?.ShortCut,
            Cinnost = bankStatement.Operation?.ShortCut,
            SouhrnDph = MapVatRates(bankStatement.VatRateSummaryHc),
            Valuty = bankStatement.Currency != null ? new BanDoklTypeValuty
            {
                Mena = MapCurrencyRef(bankStatement.Currency),
                SouhrnDph = MapVatRates(bankStatement.VatRateSummary)
            } : null, // pokud neni valuty, neni valuty, aby nekazilo HC doklady
            StatMoss = bankStatement.OssCountry?.Code,
            Pozn = bankStatement.Note,
            DRada = bankStatement.NumericalSerie?.Prefix,
            TypDokl = bankStatement.DocumentType,
            ZpusobUctovani = (sbyte)(bankStatement.IsNotAccounting == true ? 1 : 0),
            ZpusobUctovaniSpecified = bankStatement.IsNotAccounting.HasValue,
            Dokumenty = bankStatement.AttachedDocuments?.Select(MapBankStatementAttachmentDocument).ToArray()
        };
    }

    /// <summary>
    /// A separate copy of the attachment mapping is needed because the bank document uses its own
    /// element type. It returns null for a null entry and otherwise sends the file name as the
    /// value.
    /// </summary>
    private BanDoklTypeDokumentyDokument? MapBankStatementAttachmentDocument(AttachedDocument? attachedDocument)
    {
        if (attachedDocument == null)
        {
            return null;
        }

        return new BanDoklTypeDokumentyDokument
        {
            Value = attachedDocument.Name
        };
    }
}
