/*
 * Turns the API's warehouse stock, in-store document and stock-taking input models into MoneyData
 * import payloads, with one record per call. Each public entry point is tagged as a create, update
 * or delete mapper. Update returns exactly what create returns, and delete sends only a
 * DeleteImport marker carrying the record's Id. In-store documents are routed on their Type to a
 * per-kind builder: receipts and issued slips copy a small field set, while sale slips, transfer
 * notes and both delivery-note kinds copy the full header, either through
 * MapBaseStockDocumentSaleSlip or through the shared in-place filler MapDeliveryNote. Helpers from
 * BaseMapper fill nested parts such as addresses, references, VAT summaries and user fields, and
 * most nullable source values are paired with a Specified flag.
 */
#nullable disable

using System;
using System.Linq;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using XmlImportResolverSourceGenerator.Attributes;

namespace Sollaren.S3Api.Data.Import.Mappers
{
    /// <summary>
    /// Holds no fields, so each call builds a fresh MoneyData graph and calls can come in any
    /// order.
    /// </summary>
    [ImportMapper]
    public class StockMapper : BaseMapper
    {
        #region WarehouseStock

        /// <summary>
        /// Wraps one mapped stock record in a one-element Zasoba array under SeznamZasoba. If
        /// warehouseStock is null, MapWarehouseStock returns null, and the array then holds one
        /// null element rather than being empty.
        /// </summary>
        [ImportMapperCreateMethod]
        public MoneyData WarehouseStockCreateToMoneyData(WarehouseStock warehouseStock)
        {
            return new MoneyData
            {
                SeznamZasoba = new MoneyDataSeznamZasoba
                {
                    Zasoba = new[] { MapWarehouseStock(warehouseStock) }
                }
            };
        }

        /// <summary>
        /// Adds nothing of its own, so any change to MapWarehouseStock changes the create and
        /// update payloads alike.
        /// </summary>
        [ImportMapperUpdateMethod]
        public MoneyData WarehouseStockUpdateToMoneyData(WarehouseStock warehouseStock)
        {
            return WarehouseStockCreateToMoneyData(warehouseStock);
        }

        /// <summary>
        /// A delete needs no data fields: the record is named only by its Id string, and Value =
        /// true marks it for deletion.
        /// </summary>
        [ImportMapperDeleteMethod]
        public MoneyData WarehouseStockDeleteToMoneyData(WarehouseStock warehouseStock)
        {
            return new MoneyData
            {
                SeznamZasoba = new MoneyDataSeznamZasoba()
                {
                    Zasoba = new[]
                    {
                        new MoneyDataSeznamZasobaZasoba
                        {
                            // Id?.ToString() leaves the Id string null when the source Id is null.
                            // A null warehouseStock raises NullReferenceException here, because
                            // the member access on warehouseStock itself is not guarded.
                            DeleteImport = new ZasobaTypeDeleteImport
                            {
                                Id = warehouseStock.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }

        #endregion

        #region StockDocument

        /// <summary>
        /// Each document kind lands in a different MoneyData list: SeznamPrijemka, SeznamVydejka,
        /// SeznamProdejka, SeznamPrevodka, SeznamDlVyd or SeznamDlPrij.
        /// </summary>
        [ImportMapperCreateMethod]
        public MoneyData InStoreDocumentCreateToMoneyData(InStoreDocument stockDocument)
        {
            // Any Type value not listed, including a newly added enum member, falls to the discard
            // arm and throws NotSupportedException. Supporting a new kind therefore needs an arm
            // here and one in the delete switch. For TransferNote and both delivery-note kinds,
            // the result is null whenever MapDeliveryNote reports false.
            return stockDocument.Type switch
            {
                InStoreDocumentType.ReceivedSlip => MapCreateStockDocumentReceipt(stockDocument),
                InStoreDocumentType.IssuedSlip => MapCreateStockDocumentIssuedSlip(stockDocument),
                InStoreDocumentType.SaleSlip => MapCreateStockDocumentSaleSlip(stockDocument),
                InStoreDocumentType.TransferNote => MapCreateStockDocumentTransferNote(stockDocument),
                InStoreDocumentType.IssuedDeliveryNote => MapCreateStockDocumentIssuedDeliveryNote(stockDocument),
                InStoreDocumentType.ReceivedDeliveryNote => MapCreateStockDocumentReceivedDeliveryNote(stockDocument),
                _ => throw new NotSupportedException("Missing mapping")
            };
        }

        [ImportMapperUpdateMethod]
        public MoneyData InStoreDocumentUpdateToMoneyData(InStoreDocument stockDocument)
        {
            // Update reuses the create switch, so every document kind sends the same payload for
            // both operations.
            return InStoreDocumentCreateToMoneyData(stockDocument);
        }

        [ImportMapperDeleteMethod]
        public MoneyData InStoreDocumentDeleteToMoneyData(InStoreDocument stockDocument)
        {
            // Lists the same six kinds as the create switch, arm for arm. A kind present in only
            // one switch could be created but not deleted, or the reverse.
            return stockDocument.Type switch
            {
                InStoreDocumentType.ReceivedSlip => MapDeleteStockDocumentReceipt(stockDocument),
                InStoreDocumentType.IssuedSlip => MapDeleteStockDocumentIssuedSlip(stockDocument),
                InStoreDocumentType.SaleSlip => MapDeleteStockDocumentSaleSlip(stockDocument),
                InStoreDocumentType.TransferNote => MapDeleteStockDocumentTransferNote(stockDocument),
                InStoreDocumentType.IssuedDeliveryNote => MapDeleteStockDocumentIssuedDeliveryNote(stockDocument),
                InStoreDocumentType.ReceivedDeliveryNote => MapDeleteStockDocumentReceivedDeliveryNote(stockDocument),
                _ => throw new NotSupportedException("Missing mapping")
            };
        }

        #endregion

        #region StockTaking

        [ImportMapperCreateMethod]
        public MoneyData StockTakingDocumentCreateToMoneyData(StockTakingDocument stockTakingDocument)
        {
            // Uses the same one-element wrapping as stock records, here as InvDoklad under
            // SeznamInvDokl.
            return new MoneyData
            {
                SeznamInvDokl = new MoneyDataSeznamInvDokl
                {
                    InvDoklad = new[] { MapStockTakingDocument(stockTakingDocument) }
                }
            };
        }

        [ImportMapperUpdateMethod]
        public MoneyData StockTakingDocumentUpdateToMoneyData(StockTakingDocument stockTakingDocument)
        {
            // Stock-taking documents have no separate update shape either.
            return StockTakingDocumentCreateToMoneyData(stockTakingDocument);
        }

        [ImportMapperDeleteMethod]
        public MoneyData StockTakingDocumentDeleteToMoneyData(StockTakingDocument stockTakingDocument)
        {
            // The delete marker takes its Id from stockTakingDocument.Id, whereas create sends
            // StockTakingDocumentId as CisloD and StockTakingId as InvId. The delete key is
            // therefore a different property from both identifiers the create payload carries.
            return new MoneyData
            {
                SeznamInvDokl = new MoneyDataSeznamInvDokl()
                {
                    InvDoklad = new[]
                    {
                        new InvDoklType
                        {
                            DeleteImport = new InvDoklTypeDeleteImport
                            {
                                Id = stockTakingDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }

        #endregion

        #region Private Mappers

        /// <summary>
        /// Builds one Zasoba record. Nullable source values follow one rule: the value goes in
        /// through GetValueOrDefault, and the Specified flag records HasValue. For example,
        /// IsNovelty null gives Novinka false with NovinkaSpecified false, while IsNovelty false
        /// gives Novinka false with NovinkaSpecified true. Account references are flattened to
        /// their Account string, which is null when the reference is missing.
        /// </summary>
        private MoneyDataSeznamZasobaZasoba MapWarehouseStock(WarehouseStock warehouseStock)
        {
            // A null stock yields a null record, which the caller places into its array unchanged.
            if (warehouseStock == null)
            {
                return null;
            }

            // UcPohyb is always created, even when all eight movement accounts are null, while
            // UcVyrobkV sits outside it at the top level. Sleva is cast to float: a Discount of
            // 12.5 gives 12.5f with SlevaSpecified true, and null gives 0f with SlevaSpecified
            // false. PcPrecenit is 1 only when SalePricesOverrate is true; false and null both
            // give null. Dokumenty is null when there are no AttachedDocuments.
            return new MoneyDataSeznamZasobaZasoba
            {
                Konfigurace = MapSaleConfiguration(warehouseStock),
                PoslNCen = warehouseStock.LastPurchasePrice.GetValueOrDefault(),
                PoslNCenSpecified = warehouseStock.LastPurchasePrice.HasValue,
                Pozn = warehouseStock.Note,
                SklUcet = warehouseStock.StockAccount?.Account,
                WwwPopis = warehouseStock.WwwDescription,
                WwwPopis2 = warehouseStock.WwwDetailedDescription,
                Novinka = warehouseStock.IsNovelty.GetValueOrDefault(),
                NovinkaSpecified = warehouseStock.IsNovelty.HasValue,
                Pripravuje = warehouseStock.IsPreparing.GetValueOrDefault(),
                PripravujeSpecified = warehouseStock.IsPreparing.HasValue,
                Vyprodej = warehouseStock.IsSale.GetValueOrDefault(),
                VyprodejSpecified = warehouseStock.IsSale.HasValue,
                ZakazProde = warehouseStock.IsNotSell.GetValueOrDefault(),
                ZakazProdeSpecified = warehouseStock.IsNotSell.HasValue,
                UcPohyb = new UctyPohybuType
                {
                    UcProdejk = warehouseStock.AccountSaleSlip?.Account,
                    UcPrijemk = warehouseStock.AccountReceiptSlip?.Account,
                    UcVydejky = warehouseStock.AccountIssueSlip?.Account,
                    UcVyrobky = warehouseStock.AccountProductionNoteIssue?.Account,
                    UcVDodLst = warehouseStock.AccountIssuedDeliveryNote?.Account,
                    UcPDodLst = warehouseStock.AccountReceivedDeliveryNote?.Account,
                    UcManko = warehouseStock.AccountDeficiency?.Account,
                    UcPreb = warehouseStock.AccountSurplus?.Account
                },
                UcVyrobkV = warehouseStock.AccountProductionNoteIncome?.Account,
                Vyrobce = warehouseStock.Producer,
                KmKarta = MapArticle(warehouseStock.Article),
                Sleva = (float)(warehouseStock.Discount ?? 0),
                SlevaSpecified = warehouseStock.Discount.HasValue,
                Sklad = MapWarehouseRef(warehouseStock.Warehouse),
                Skupina = MapWarehouseGroup(warehouseStock.WarehouseGroup),
                Pc = MapDefinitionSalePrices(warehouseStock.DefinitionSalePrices),
                PcPrecenit = warehouseStock?.SalePricesOverrate.HasValue == true &&
                             warehouseStock.SalePricesOverrate.GetValueOrDefault()
                    ? 1
                    : null,
                Dokumenty = warehouseStock.AttachedDocuments?.Select(MapWarehouseStockAttachedDocument).ToArray(),
                UzivatelskaPole = MapUserFields(warehouseStock.UserFields)
            };
        }

        /// <summary>
        /// An attached document is sent by Name alone. Because Select keeps positions, a null entry
        /// in the source list stays a null entry in the Dokumenty array.
        /// </summary>
        private ZasobaTypeDokumentyDokument MapWarehouseStockAttachedDocument(AttachedDocument attachedDocument)
        {
            if (attachedDocument == null)
            {
                return null;
            }

            return new ZasobaTypeDokumentyDokument
            {
                Value = attachedDocument.Name
            };
        }
        

        #region InStoreDocument

        /// <summary>
        /// Creates one Prijemka through MapBaseStockDocumentReceipt and wraps it as a one-element
        /// array.
        /// </summary>
        private MoneyData MapCreateStockDocumentReceipt(InStoreDocument stockDocument)
        {
            return new MoneyData
            {
                SeznamPrijemka = new MoneyDataSeznamPrijemka
                {
                    Prijemka = new[] { MapBaseStockDocumentReceipt(stockDocument) }
                }
            };
        }

        /// <summary>
        /// Builds the receipt through a local variable but otherwise follows the same steps as
        /// MapCreateStockDocumentReceipt, so both produce the same payload.
        /// </summary>
        private MoneyData MapUpdateStockDocumentReceipt(InStoreDocument stockDocument)
        {
            MoneyDataSeznamPrijemkaPrijemka receipt = MapBaseStockDocumentReceipt(stockDocument);

            return new MoneyData
            {
                SeznamPrijemka = new MoneyDataSeznamPrijemka
                {
                    Prijemka = new[] { receipt }
                }
            };
        }

        /// <summary>
        /// This is the delete marker for receipts; all six in-store kinds use the same
        /// SklDoklTypeDeleteImport marker type, keyed by stockDocument.Id.
        /// </summary>
        private MoneyData MapDeleteStockDocumentReceipt(InStoreDocument stockDocument)
        {
            return new MoneyData
            {
                SeznamPrijemka = new MoneyDataSeznamPrijemka()
                {
                    Prijemka = new[]
                    {
                        new MoneyDataSeznamPrijemkaPrijemka
                        {
                            DeleteImport = new SklDoklTypeDeleteImport
                            {
                                Id = stockDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Copies only the document number, description, series prefix, title, accounting mode and
        /// items. Dates, partner, totals and currency are not set for receipts. ZpusobUctovani
        /// comes from MapIsNotAccounting, and its Specified flag mirrors whether IsNotAccounting
        /// had a value.
        /// </summary>
        private MoneyDataSeznamPrijemkaPrijemka MapBaseStockDocumentReceipt(InStoreDocument stockDocument)
        {
            return new MoneyDataSeznamPrijemkaPrijemka
            {   
                CisloDokla = stockDocument.DocumentNumber,
                PopisX = stockDocument.Description,
                DRada = stockDocument.NumericalSerie?.Prefix,
                Nadpis = stockDocument.DocumentTitle,
                ZpusobUctovani = MapIsNotAccounting(stockDocument.IsNotAccounting),
                ZpusobUctovaniSpecified = stockDocument.IsNotAccounting.HasValue,
                Polozka = stockDocument.Items?.Select((StockItem stockDocumentItem) =>
                {
                    // For each item, PorizCena is copied as is, while Cena, Dph and PocetMj use 0
                    // for a missing value and clear the matching Specified flag. For example,
                    // VatRate 21 gives Dph 21 with DphSpecified true, and VatRate null gives Dph 0
                    // with DphSpecified false. PocetMj is taken from UnitOfMeasure. A null Items
                    // list becomes an empty array, never null.
                    return new PolSklDoklType()
                    {
                        Nazev = stockDocumentItem.Name,
                        PorizCena = stockDocumentItem.PurchasePrice,
                        Cena = stockDocumentItem.UnitPriceHc ?? 0,
                        CenaSpecified = stockDocumentItem.UnitPriceHc.HasValue,
                        Dph = stockDocumentItem.VatRate ?? 0,
                        DphSpecified = stockDocumentItem.VatRate.HasValue,
                        PocetMj = stockDocumentItem.UnitOfMeasure ?? 0,
                        PocetMjSpecified = stockDocumentItem.UnitOfMeasure.HasValue,
                        Sklad = MapWarehouseRef(stockDocumentItem.Warehouse),
                        KmKarta = MapArticle(stockDocumentItem.Article)
                    };
                })?.ToArray() ?? Array.Empty<PolSklDoklType>()
            };
        }

        /// <summary>
        /// Creates the issued-slip payload: one Vydejka from MapBaseStockDocumentIssuedSlip, placed
        /// under SeznamVydejka.
        /// </summary>
        private MoneyData MapCreateStockDocumentIssuedSlip(InStoreDocument stockDocument)
        {
            return new MoneyData
            {
                SeznamVydejka = new MoneyDataSeznamVydejka
                {
                    Vydejka = new[] { MapBaseStockDocumentIssuedSlip(stockDocument) }
                }
            };
        }

        /// <summary>
        /// Builds the issued slip through a local variable, giving the same output as the create
        /// method.
        /// </summary>
        private MoneyData MapUpdateStockDocumentIssuedSlip(InStoreDocument stockDocument)
        {
            MoneyDataSeznamVydejkaVydejka issuedSlip = MapBaseStockDocumentIssuedSlip(stockDocument);

            return new MoneyData
            {
                SeznamVydejka = new MoneyDataSeznamVydejka
                {
                    Vydejka = new[] { issuedSlip }
                }
            };
        }

        /// <summary>
        /// This is the delete marker for issued slips; it carries only the document Id.
        /// </summary>
        private MoneyData MapDeleteStockDocumentIssuedSlip(InStoreDocument stockDocument)
        {
            return new MoneyData
            {
                SeznamVydejka = new MoneyDataSeznamVydejka()
                {
                    Vydejka = new[]
                    {
                        new MoneyDataSeznamVydejkaVydejka
                        {
                            DeleteImport = new SklDoklTypeDeleteImport
                            {
                                Id = stockDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Copies the receipt's field set plus the partner address (DodOdb) and the delivery
        /// address (KonecPrij). Items go through an inline lambda that matches the receipt one line
        /// for line, not through MapStockItem, so a change to item fields has to be made in both
        /// lambdas.
        /// </summary>
        private MoneyDataSeznamVydejkaVydejka MapBaseStockDocumentIssuedSlip(InStoreDocument stockDocument)
        {
            return new MoneyDataSeznamVydejkaVydejka
            {
                DodOdb = MapPartnerAddress(stockDocument.PartnerAddress),
                KonecPrij = MapDeliveryAddress(stockDocument.DeliveryAddress),
                CisloDokla = stockDocument.DocumentNumber,
                DRada = stockDocument.NumericalSerie?.Prefix,
                Nadpis = stockDocument.DocumentTitle,
                ZpusobUctovani = MapIsNotAccounting(stockDocument.IsNotAccounting),
                ZpusobUctovaniSpecified = stockDocument.IsNotAccounting.HasValue,
                PopisX = stockDocument?.Description,
                Polozka = stockDocument.Items?.Select((StockItem stockDocumentItem) =>
                {
                    return new PolSklDoklType()
                    {
                        Nazev = stockDocumentItem.Name,
                        PorizCena = stockDocumentItem.PurchasePrice,
                        Cena = stockDocumentItem.UnitPriceHc ?? 0,
                        CenaSpecified = stockDocumentItem.UnitPriceHc.HasValue,
                        Dph = stockDocumentItem.VatRate ?? 0,
                        DphSpecified = stockDocumentItem.VatRate.HasValue,
                        PocetMj = stockDocumentItem.UnitOfMeasure ?? 0,
                        PocetMjSpecified = stockDocumentItem.UnitOfMeasure.HasValue,
                        Sklad = MapWarehouseRef(stockDocumentItem.Warehouse),
                        KmKarta = MapArticle(stockDocumentItem.Article)
                    };
                })?.ToArray() ?? Array.Empty<PolSklDoklType>()
            };
        }

        /// <summary>
        /// The transfer note starts as an empty Prevodka that MapDeliveryNote fills in place.
        /// Passing it as an SklDoklType gives it the full delivery-note field set.
        /// </summary>
        private MoneyData MapCreateStockDocumentTransferNote(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamPrevodkaPrevodka operationDispatchNote = new MoneyDataSeznamPrevodkaPrevodka();
            var deliveryNote = MapDeliveryNote(inStoreDocument, operationDispatchNote);

            // MapDeliveryNote returns false only when an argument is null. The Prevodka passed in
            // is never null, so false here means inStoreDocument was null, and the method then
            // returns null instead of a MoneyData.
            if (deliveryNote)
            {
                return new MoneyData
                {
                    SeznamPrevodka = new MoneyDataSeznamPrevodka
                    {
                        Prevodka = new[] { operationDispatchNote }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Follows the same steps as the create transfer-note method and yields the same payload.
        /// </summary>
        private MoneyData MapUpdateStockDocumentTransferNote(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamPrevodkaPrevodka operationDispatchNote = new MoneyDataSeznamPrevodkaPrevodka();
            var deliveryNote = MapDeliveryNote(inStoreDocument, operationDispatchNote);

            if (deliveryNote)
            {
                return new MoneyData
                {
                    SeznamPrevodka = new MoneyDataSeznamPrevodka
                    {
                        Prevodka = new[] { operationDispatchNote }
                    }
                };
            }

            return null;
        }


        /// <summary>
        /// This is the delete marker for transfer notes, placed under SeznamPrevodka.
        /// </summary>
        private MoneyData MapDeleteStockDocumentTransferNote(InStoreDocument inStoreDocument)
        {
            return new MoneyData
            {
                SeznamPrevodka = new MoneyDataSeznamPrevodka()
                {
                    Prevodka = new[]
                    {
                        new MoneyDataSeznamPrevodkaPrevodka
                        {
                            DeleteImport = new SklDoklTypeDeleteImport
                            {
                                Id = inStoreDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// The issued delivery note uses the same fill-in-place pattern, with a DlVyd placed under
        /// SeznamDlVyd. All its field content comes from MapDeliveryNote.
        /// </summary>
        private MoneyData MapCreateStockDocumentIssuedDeliveryNote(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamDlVydDlVyd operationDispatchNote = new MoneyDataSeznamDlVydDlVyd();
            var deliveryNote = MapDeliveryNote(inStoreDocument, operationDispatchNote);

            // As with the transfer note, false here can only come from a null inStoreDocument, and
            // it yields a null result.
            if (deliveryNote)
            {
                return new MoneyData
                {
                    SeznamDlVyd = new MoneyDataSeznamDlVyd
                    {
                        DlVyd = new[] { operationDispatchNote }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Follows the same steps as the create issued-delivery-note method, producing the same
        /// payload.
        /// </summary>
        private MoneyData MapUpdateStockDocumentIssuedDeliveryNote(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamDlVydDlVyd operationDispatchNote = new MoneyDataSeznamDlVydDlVyd();
            var deliveryNote = MapDeliveryNote(inStoreDocument, operationDispatchNote);

            if (deliveryNote)
            {
                return new MoneyData
                {
                    SeznamDlVyd = new MoneyDataSeznamDlVyd
                    {
                        DlVyd = new[] { operationDispatchNote }
                    }
                };
            }

            return null;
        }
        
        /// <summary>
        /// This is the delete marker for issued delivery notes, placed under SeznamDlVyd.
        /// </summary>
        private MoneyData MapDeleteStockDocumentIssuedDeliveryNote(InStoreDocument inStoreDocument)
        {
            return new MoneyData
            {
                SeznamDlVyd = new MoneyDataSeznamDlVyd()
                {
                    DlVyd = new[]
                    {
                        new MoneyDataSeznamDlVydDlVyd
                        {
                            DeleteImport = new SklDoklTypeDeleteImport
                            {
                                Id = inStoreDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }
        
        /// <summary>
        /// The received delivery note follows the same pattern, with a DlPrij placed under
        /// SeznamDlPrij. The transfer note and the two delivery-note kinds differ only in their
        /// container and record type, not in any mapped field.
        /// </summary>
        private MoneyData MapCreateStockDocumentReceivedDeliveryNote(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamDlPrijDlPrij operationDispatchNote = new MoneyDataSeznamDlPrijDlPrij();
            var deliveryNote = MapDeliveryNote(inStoreDocument, operationDispatchNote);

            if (deliveryNote)
            {
                return new MoneyData
                {
                    SeznamDlPrij = new MoneyDataSeznamDlPrij
                    {
                        DlPrij = new[] { operationDispatchNote }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Follows the same steps as the create received-delivery-note method, producing the same
        /// payload.
        /// </summary>
        private MoneyData MapUpdateStockDocumentReceivedDeliveryNote(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamDlPrijDlPrij operationDispatchNote = new MoneyDataSeznamDlPrijDlPrij();
            var deliveryNote = MapDeliveryNote(inStoreDocument, operationDispatchNote);

            if (deliveryNote)
            {
                return new MoneyData
                {
                    SeznamDlPrij = new MoneyDataSeznamDlPrij
                    {
                        DlPrij = new[] { operationDispatchNote }
                    }
                };
            }

            return null;
        }
        
        /// <summary>
        /// This is the delete marker for received delivery notes, placed under SeznamDlPrij.
        /// </summary>
        private MoneyData MapDeleteStockDocumentReceivedDeliveryNote(InStoreDocument inStoreDocument)
        {
            return new MoneyData
            {
                SeznamDlPrij = new MoneyDataSeznamDlPrij()
                {
                    DlPrij = new[]
                    {
                        new MoneyDataSeznamDlPrijDlPrij
                        {
                            DeleteImport = new SklDoklTypeDeleteImport
                            {
                                Id = inStoreDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }
        
        /// <summary>
        /// Creates the sale-slip payload: one Prodejka from MapBaseStockDocumentSaleSlip, placed
        /// under SeznamProdejka.
        /// </summary>
        private MoneyData MapCreateStockDocumentSaleSlip(InStoreDocument inStoreDocument)
        {
            return new MoneyData
            {
                SeznamProdejka = new MoneyDataSeznamProdejka
                {
                    Prodejka = new[] { MapBaseStockDocumentSaleSlip(inStoreDocument) }
                }
            };
        }

        /// <summary>
        /// Builds the sale slip through a local variable, giving the same output as the create
        /// method.
        /// </summary>
        private MoneyData MapUpdateStockDocumentSaleSlip(InStoreDocument inStoreDocument)
        {
            MoneyDataSeznamProdejkaProdejka saleSlip = MapBaseStockDocumentSaleSlip(inStoreDocument);

            return new MoneyData
            {
                SeznamProdejka = new MoneyDataSeznamProdejka
                {
                    Prodejka = new[] { saleSlip }
                }
            };
        }

        /// <summary>
        /// This is the delete marker for sale slips; it carries only the document Id.
        /// </summary>
        private MoneyData MapDeleteStockDocumentSaleSlip(InStoreDocument inStoreDocument)
        {
            return new MoneyData
            {
                SeznamProdejka = new MoneyDataSeznamProdejka()
                {
                    Prodejka = new[]
                    {
                        new MoneyDataSeznamProdejkaProdejka
                        {
                            DeleteImport = new SklDoklTypeDeleteImport
                            {
                                Id = inStoreDocument.Id?.ToString(),
                                Value = true
                            }
                        }
                    }
                }
            };
        }
        
        /// <summary>
        /// Sets the same fields by the same rules as MapDeliveryNote, but as an object initializer
        /// on MoneyDataSeznamProdejkaProdejka rather than by filling a passed-in SklDoklType. A
        /// field added to one of the two needs adding to the other, or sale slips and delivery
        /// notes will differ.
        /// </summary>
        private MoneyDataSeznamProdejkaProdejka MapBaseStockDocumentSaleSlip(InStoreDocument inStoreDocument)
        {
            // The three dates are converted once up front, so each value can feed both its date
            // field and its Specified flag. For example, a missing DateOfIssue gives Datum its
            // default value with DatumSpecified false.
            var issueDate = MapNullableDateTime(inStoreDocument.DateOfIssue);
            var stockMovementDate = MapNullableDateTime(inStoreDocument.DateOfStockMovement);
            var intrastatDate = MapNullableDateTime(inStoreDocument.DateOfIntrastat);

            // Home-currency amounts (TotalWithVatHc, VatRateSummaryHc) fill the top-level Celkem
            // and SouhrnDph, and foreign amounts go into Valuty, which is created only when
            // Currency is set. Celkem has no Specified flag, so a missing total is sent as 0.
            // ZpVypDphSpecified and KpFromOdbSpecified are always false. Items go through
            // MapStockItem, and a null Items list becomes an empty array.
            return new MoneyDataSeznamProdejkaProdejka
            {
                CisloDokla = inStoreDocument.DocumentNumber,
                ZpusobUctovani = MapIsNotAccounting(inStoreDocument.IsNotAccounting),
                ZpusobUctovaniSpecified = inStoreDocument.IsNotAccounting.HasValue,
                CObjednavk = inStoreDocument.OrderNumber,
                Datum = issueDate.GetValueOrDefault(),
                DatumSpecified = issueDate.HasValue,
                SouhrnDph = MapVatRates(inStoreDocument.VatRateSummaryHc),
                Celkem = inStoreDocument.TotalWithVatHc.GetValueOrDefault(),
                DRada = inStoreDocument.NumericalSerie?.Prefix,
                Stredisko = inStoreDocument.Centre?.ShortCut,
                Zakazka = inStoreDocument.JobOrder?.ShortCut,
                Cinnost = inStoreDocument.Operation?.ShortCut,
                Popis = inStoreDocument.Note,
                VyrizFaktu = inStoreDocument.InvoiceDocumentNumber,
                TextPredPo = inStoreDocument.TextBeforePrices,
                TextZaPol = inStoreDocument.TextBehindPrices,
                Nadpis = inStoreDocument.DocumentTitle,
                ZkratTypuD = inStoreDocument.DocumentType,
                PorizCena = inStoreDocument.TotalPurchasePrice.GetValueOrDefault(),
                PorizCenaSpecified = inStoreDocument.TotalPurchasePrice.HasValue,
                PopisX = inStoreDocument.Description,
                DatSkPoh = stockMovementDate.GetValueOrDefault(),
                DatSkPohSpecified = stockMovementDate.HasValue,
                StatMoss = inStoreDocument.OssCountry?.Code,
                ZpVypDphSpecified = false,
                PrimDoklad = inStoreDocument.ReceivedDocumentNumber,
                VarSymbol = inStoreDocument.VariableSymbol,
                ParSymbol = inStoreDocument.PairingSymbol,
                KpFromOdb = false,
                KpFromOdbSpecified = false,
                DodOdb = MapPartnerAddress(inStoreDocument.PartnerAddress),
                KonecPrij = MapDeliveryAddress(inStoreDocument.DeliveryAddress),
                TypTransakce = inStoreDocument.TransactionType,
                DodaciPodm = inStoreDocument.DeliveryTerm,
                DruhDopravy = inStoreDocument.TypeOfTransport,
                StOdeslUrc = inStoreDocument.DestinationDispatchCountry?.Code,
                IstatKodOd = inStoreDocument.WithoutVatIdentificationNumber.GetValueOrDefault(),
                IstatDic = inStoreDocument.DifferentVatIdentificationNumber,
                DopravTuz = inStoreDocument.DomesticTransport.GetValueOrDefault(),
                DopravTuzSpecified = inStoreDocument.DomesticTransport.HasValue,
                DopravZahr = inStoreDocument.ForeignTransport.GetValueOrDefault(),
                DopravZahrSpecified = inStoreDocument.ForeignTransport.HasValue,
                DatumIts = intrastatDate.GetValueOrDefault(),
                DatumItsSpecified = intrastatDate.HasValue,
                Sleva = inStoreDocument.PercentageDiscount.GetValueOrDefault(),
                SlevaSpecified = inStoreDocument.PercentageDiscount.HasValue,
                Valuty = inStoreDocument.Currency == null
                    ? null
                    : new()
                    {
                        Mena = MapCurrencyRef(inStoreDocument.Currency),
                        Celkem = inStoreDocument.TotalWithVat.GetValueOrDefault(),
                        SouhrnDph = MapVatRates(inStoreDocument.VatRateSummary),
                    },
                SkladProPr = MapWarehouseRef(inStoreDocument.TransferWarehouse),
                Pojisteno = inStoreDocument.Insured.GetValueOrDefault(),
                PojistenoSpecified = inStoreDocument.Insured.HasValue,
                Prepravce = MapShipping(inStoreDocument.Shipping),
                TypZasilky = MapShippingType(inStoreDocument.ShippingType),
                PreprVyplatne = MapShippingAdd(inStoreDocument.ShippingPayroll),
                PreprUhradaDobirky = MapShippingAdd(inStoreDocument.ShippingPayment),
                PreprTrida = MapShippingAdd(inStoreDocument.ShippingClass),
                PreprSeznamSluzeb = inStoreDocument.ShippingListServices?.Select(MapShippingAdd).ToArray(),
                Polozka = inStoreDocument.Items?.Select(MapStockItem).ToArray() ?? Array.Empty<PolSklDoklType>(),
                SeznamNepPlateb = MapPaymentMeans(inStoreDocument.PaymentMeans),
                Dokumenty = inStoreDocument.AttachedDocuments?.Select(MapInStoreDocumentAttachedDocument).ToArray(),
                UzivatelskaPole = MapUserFields(inStoreDocument.UserFields)
            };
        }

        #endregion

        #region AttachedDocument

        /// <summary>
        /// Works like the stock attachment mapper but produces the document-side
        /// SklDoklTypeDokumentyDokument. A null entry maps to null, and only Name is carried.
        /// </summary>
        private SklDoklTypeDokumentyDokument MapInStoreDocumentAttachedDocument(AttachedDocument attachedDocument)
        {
            if (attachedDocument == null)
            {
                return null;
            }

            return new SklDoklTypeDokumentyDokument
            {
                Value = attachedDocument.Name
            };
        }

        #endregion

        #region PartnerAddress

        /// <summary>
        /// This overload and the Company overload have identical bodies, and C# picks between them
        /// by the argument's static type. Each name is read from its own address and is null when
        /// that address is missing, while MapAddress builds the nested address.
        /// </summary>
        private SkDokladFirmaType MapPartnerAddress(
            Sollaren.S3Api.Data.InputModels.Agenda.Base.PartnerAddress partnerAddress)
        {
            if (partnerAddress == null)
            {
                return null;
            }

            return new SkDokladFirmaType
            {
                ObchNazev = partnerAddress.BusinessAddress?.Name,
                ObchAdresa = MapAddress(partnerAddress.BusinessAddress),
                FaktNazev = partnerAddress.BillingAddress?.Name,
                FaktAdresa = MapAddress(partnerAddress.BillingAddress),
                Ico = partnerAddress.IdentificationNumber
            };
        }

        /// <summary>
        /// The Company overload copies the same five fields, so equally filled inputs give the same
        /// SkDokladFirmaType whichever overload runs.
        /// </summary>
        private SkDokladFirmaType MapPartnerAddress(Company partnerAddress)
        {
            if (partnerAddress == null)
            {
                return null;
            }

            return new SkDokladFirmaType()
            {
                ObchNazev = partnerAddress.BusinessAddress?.Name,
                ObchAdresa = MapAddress(partnerAddress.BusinessAddress),
                FaktNazev = partnerAddress.BillingAddress?.Name,
                FaktAdresa = MapAddress(partnerAddress.BillingAddress),
                Ico = partnerAddress.IdentificationNumber
            };
        }

        #endregion

        #region DefinitionSalePrices

        /// <summary>
        /// A null list gives a null array, not an empty one. Each entry goes through
        /// MapDefinitionSalePrice, and null entries stay null in place.
        /// </summary>
        private ZasobaTypePc[] MapDefinitionSalePrices(
            System.Collections.Generic.IEnumerable<DefinitionSalePrice> definitionSalePrices)
        {
            if (definitionSalePrices == null)
            {
                return null;
            }

            return definitionSalePrices.Select(MapDefinitionSalePrice).ToArray();
        }

        /// <summary>
        /// Sdph falls back to false when IsWithVat is null. The two rounding values are converted
        /// by extension methods without a null guard, while the four optional calculation values
        /// use ?. and become null when absent. Cena1 to Cena5 take positions 0 to 4 of SalePrices:
        /// with three prices, Cena1 to Cena3 are filled and Cena4 and Cena5 are null, and any sixth
        /// or later price is not sent.
        /// </summary>
        private ZasobaTypePc MapDefinitionSalePrice(DefinitionSalePrice definitionSalePrice)
        {
            if (definitionSalePrice == null)
            {
                return null;
            }

            return new ZasobaTypePc
            {
                Hladina = MapPriceLevelRef(definitionSalePrice.PriceLevel),
                Sdph = definitionSalePrice.IsWithVat ?? default,
                SdphSpecified = definitionSalePrice.IsWithVat.HasValue,
                Zaok = definitionSalePrice.RoundingSystem.MapArticleRoundingSystem(),
                ZpusobZao = definitionSalePrice.RoundingMode.MapArticleRoundingMode(),
                Mena = MapCurrencyRef(definitionSalePrice.Currency),
                VypPrCeny = definitionSalePrice.SalePricesMethod?.MapWarehouseStockSalePricesMethod(),
                VychA = definitionSalePrice.PriceCalculation?.MapDefinitionSalePricePriceCalculation(),
                VychB = definitionSalePrice.PriceCalculation2_5?.MapDefinitionSalePricePriceCalculation2_5(),
                ZpusobZmA = definitionSalePrice.PriceCalculationMode?.MapDefinitionSalePricePriceCalculationMode(),
                ZpusobZmB = definitionSalePrice.PriceCalculationMode2_5?.MapDefinitionSalePricePriceCalculationMode2_5(),
                Cena1 = MapSalePrice(definitionSalePrice.SalePrices.ElementAtOrDefault(0)),
                Cena2 = MapSalePrice(definitionSalePrice.SalePrices.ElementAtOrDefault(1)),
                Cena3 = MapSalePrice(definitionSalePrice.SalePrices.ElementAtOrDefault(2)),
                Cena4 = MapSalePrice(definitionSalePrice.SalePrices.ElementAtOrDefault(3)),
                Cena5 = MapSalePrice(definitionSalePrice.SalePrices.ElementAtOrDefault(4)),
            };
        }

        /// <summary>
        /// Cena is copied as is, and Limit and Sleva are paired with Specified flags. Sleva is
        /// taken from PercentageCalculation: a value of 10 gives Sleva 10 with SlevaSpecified true.
        /// </summary>
        private CenaType MapSalePrice(SalePrice salePrice)
        {
            if (salePrice == null)
            {
                return null;
            }

            return new CenaType
            {
                Limit = salePrice.Limit.GetValueOrDefault(),
                LimitSpecified = salePrice.Limit.HasValue,
                Cena = salePrice.Price,
                Sleva = salePrice.PercentageCalculation.GetValueOrDefault(),
                SlevaSpecified = salePrice.PercentageCalculation.HasValue
            };
        }

        #endregion

        #region StockTaking

        /// <summary>
        /// Converts both identifiers to strings for CisloD and InvId. Polozka is null when Items is
        /// null, unlike the stock documents, which always send at least an empty array.
        /// </summary>
        private InvDoklType MapStockTakingDocument(StockTakingDocument stockTakingDocument)
        {
            if (stockTakingDocument == null)
            {
                return null;
            }

            return new InvDoklType
            {
                CisloD = stockTakingDocument.StockTakingDocumentId.ToString(),
                InvId = stockTakingDocument.StockTakingId.ToString(),
                Popis = stockTakingDocument.Description,
                Kontr = stockTakingDocument.CheckedByEmployee,
                Poznamka = stockTakingDocument.Note,
                Polozka = stockTakingDocument.Items?.Select(MapStockTakingDocumentItem).ToArray()
            };
        }

        /// <summary>
        /// MnInv pairs with MnInvSpecified in the usual way. The serial-number list is null when
        /// the source has none, and each entry passes through the null-tolerant mapper below.
        /// </summary>
        private PolInvDoklType MapStockTakingDocumentItem(StockTakingDocumentItem stockTakingDocumentItem)
        {
            if (stockTakingDocumentItem == null)
            {
                return null;
            }

            return new PolInvDoklType
            {
                Popis = stockTakingDocumentItem.Description,
                MnInv = stockTakingDocumentItem.InventoryAmount.GetValueOrDefault(),
                MnInvSpecified = stockTakingDocumentItem.InventoryAmount.HasValue,
                SeznamVc = stockTakingDocumentItem.ItemSerialNumbers?.Select(MapStockTakingDocumentItemSerialNumber).ToArray(),
                Sklad = MapWarehouseRef(stockTakingDocumentItem.Warehouse),
                KmKarta = MapArticle(stockTakingDocumentItem.Article)
            };
        }

        /// <summary>
        /// Copies the serial number's Description into VyrobniCis and its BarCode into CarKod.
        /// </summary>
        private PolInvDoklTypeSeznamVcVyrobniCislo MapStockTakingDocumentItemSerialNumber(
            ItemSerialNumber itemSerialNumber)
        {
            if (itemSerialNumber == null)
            {
                return null;
            }

            var dateOfProduction = MapNullableDateTime(itemSerialNumber.DateOfProduction);

            // DatVyr takes the converted nullable date directly, with no Specified flag, so a
            // missing production date stays null.
            return new PolInvDoklTypeSeznamVcVyrobniCislo
            {
                VyrobniCis = itemSerialNumber.Description,
                DatVyr = dateOfProduction,
                CarKod = itemSerialNumber.BarCode
            };
        }

        #endregion
        
        #region Delivery note

        /// <summary>
        /// Fills an existing SklDoklType in place, so each caller can pass its own record type
        /// (Prevodka, DlVyd, DlPrij) and then wrap it in its own container. Returns false without
        /// touching result when either argument is null, and true once every field is written.
        /// Every line is a plain assignment, so a second call on the same object leaves only the
        /// second document's values.
        /// </summary>
        private bool MapDeliveryNote(InStoreDocument inStoreDocument, SklDoklType result)
        {
            // This guard is the only path to false; no later step can fail softly.
            if (inStoreDocument == null || result == null)
            {
                return false;
            }

            // Dates are converted once, so each one feeds both its value field and its Specified
            // flag below.
            var issueDate = MapNullableDateTime(inStoreDocument.DateOfIssue);
            var stockMovementDate = MapNullableDateTime(inStoreDocument.DateOfStockMovement);
            var intrastatDate = MapNullableDateTime(inStoreDocument.DateOfIntrastat);

            // The order of assignments carries no meaning, since each line writes a different
            // field from the source alone.
            result.CisloDokla = inStoreDocument.DocumentNumber;
            result.ZpusobUctovani = MapIsNotAccounting(inStoreDocument.IsNotAccounting);
            result.ZpusobUctovaniSpecified = inStoreDocument.IsNotAccounting.HasValue;
            result.CObjednavk = inStoreDocument.OrderNumber;
            result.Datum = issueDate.GetValueOrDefault();
            result.DatumSpecified = issueDate.HasValue;
            // SouhrnDph and Celkem take the home-currency figures. A missing TotalWithVatHc is
            // sent as 0, because Celkem has no Specified flag.
            result.SouhrnDph = MapVatRates(inStoreDocument.VatRateSummaryHc);
            result.Celkem = inStoreDocument.TotalWithVatHc.GetValueOrDefault();
            result.DRada = inStoreDocument.NumericalSerie?.Prefix;
            result.Stredisko = inStoreDocument.Centre?.ShortCut;
            result.Zakazka = inStoreDocument.JobOrder?.ShortCut;
            result.Cinnost = inStoreDocument.Operation?.ShortCut;
            result.Popis = inStoreDocument.Note;
            result.VyrizFaktu = inStoreDocument.InvoiceDocumentNumber;
            result.TextPredPo = inStoreDocument.TextBeforePrices;
            result.TextZaPol = inStoreDocument.TextBehindPrices;
            result.Nadpis = inStoreDocument.DocumentTitle;
            result.ZkratTypuD = inStoreDocument.DocumentType;
            result.PorizCena = inStoreDocument.TotalPurchasePrice.GetValueOrDefault();
            result.PorizCenaSpecified = inStoreDocument.TotalPurchasePrice.HasValue;
            result.PopisX = inStoreDocument.Description;
            result.DatSkPoh = stockMovementDate.GetValueOrDefault();
            result.DatSkPohSpecified = stockMovementDate.HasValue;
            result.StatMoss = inStoreDocument.OssCountry?.Code;
            // ZpVypDphSpecified, KpFromOdb and KpFromOdbSpecified are fixed values that do not
            // depend on the document, so those fields are always marked as unset.
            result.ZpVypDphSpecified = false;
            result.PrimDoklad = inStoreDocument.ReceivedDocumentNumber;
            result.VarSymbol = inStoreDocument.VariableSymbol;
            result.ParSymbol = inStoreDocument.PairingSymbol;
            result.KpFromOdb = false;
            result.KpFromOdbSpecified = false;
            result.DodOdb = MapPartnerAddress(inStoreDocument.PartnerAddress);
            result.KonecPrij = MapDeliveryAddress(inStoreDocument.DeliveryAddress);
            result.TypTransakce = inStoreDocument.TransactionType;
            result.DodaciPodm = inStoreDocument.DeliveryTerm;
            result.DruhDopravy = inStoreDocument.TypeOfTransport;
            result.StOdeslUrc = inStoreDocument.DestinationDispatchCountry?.Code;
            // IstatKodOd has no Specified flag, so a missing WithoutVatIdentificationNumber is
            // sent as the type's default value.
            result.IstatKodOd = inStoreDocument.WithoutVatIdentificationNumber.GetValueOrDefault();
            result.IstatDic = inStoreDocument.DifferentVatIdentificationNumber;
            result.DopravTuz = inStoreDocument.DomesticTransport.GetValueOrDefault();
            result.DopravTuzSpecified = inStoreDocument.DomesticTransport.HasValue;
            result.DopravZahr = inStoreDocument.ForeignTransport.GetValueOrDefault();
            result.DopravZahrSpecified = inStoreDocument.ForeignTransport.HasValue;
            result.DatumIts = intrastatDate.GetValueOrDefault();
            result.DatumItsSpecified = intrastatDate.HasValue;
            result.Sleva = inStoreDocument.PercentageDiscount.GetValueOrDefault();
            result.SlevaSpecified = inStoreDocument.PercentageDiscount.HasValue;
            // Valuty is built only when Currency is present. A document that has foreign totals
            // but no Currency sends none of TotalWithVat or VatRateSummary.
            result.Valuty = inStoreDocument.Currency == null
                ? null
                : new SklDoklTypeValuty
                {
                    Mena = MapCurrencyRef(inStoreDocument.Currency),
                    Celkem = inStoreDocument.TotalWithVat.GetValueOrDefault(),
                    SouhrnDph = MapVatRates(inStoreDocument.VatRateSummary),
                };
            result.SkladProPr = MapWarehouseRef(inStoreDocument.TransferWarehouse);
            result.Pojisteno = inStoreDocument.Insured.GetValueOrDefault();
            result.PojistenoSpecified = inStoreDocument.Insured.HasValue;
            // Carrier data goes through MapShipping and MapShippingType. MapShippingAdd serves the
            // three single add-on values and each entry of ShippingListServices, and a null
            // services list stays null.
            result.Prepravce = MapShipping(inStoreDocument.Shipping);
            result.TypZasilky = MapShippingType(inStoreDocument.ShippingType);
            result.PreprVyplatne = MapShippingAdd(inStoreDocument.ShippingPayroll);
            result.PreprUhradaDobirky = MapShippingAdd(inStoreDocument.ShippingPayment);
            result.PreprTrida = MapShippingAdd(inStoreDocument.ShippingClass);
            result.PreprSeznamSluzeb = inStoreDocument.ShippingListServices?.Select(MapShippingAdd)
                .ToArray();
            // Items fall back to an empty array, while AttachedDocuments stays null when absent,
            // so Polozka is never null but Dokumenty can be.
            result.Polozka = inStoreDocument.Items?.Select(MapStockItem).ToArray() ?? Array.Empty<PolSklDoklType>();
            result.SeznamNepPlateb = MapPaymentMeans(inStoreDocument.PaymentMeans);
            result.Dokumenty = inStoreDocument.AttachedDocuments?.Select(MapInStoreDocumentAttachedDocument).ToArray();
            result.UzivatelskaPole = MapUserFields(inStoreDocument.UserFields);

            // Returning true tells the caller that result is fully populated and ready to be
            // wrapped.
            return true;
        }

        #endregion

        #endregion
    }
}
