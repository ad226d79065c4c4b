namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Selects the VAT return row a VAT classification feeds, across domestic, EU and foreign
    /// supplies and acquisitions, imports, exports, reverse charge, deductions, insolvency and
    /// exempt transactions. Values are contiguous from 0 to 55 with no gaps, and WithoutVat is 0,
    /// so an unset field reads as that row.
    /// </summary>
    public enum VatClassificationVatReturnRow
    {
        WithoutVat = 0,                                 //vv_ZeroVAT
        /// <summary>
        /// From 1 to 16, members come in Full and Reduced pairs: Full on the odd value, Reduced on
        /// the next even one, for example DomesticFull 1 and DomesticReduced 2, or
        /// ServiceForeignFull 15 and ServiceForeignReduced 16.
        /// </summary>
        DomesticFull = 1,                               //vv_TaxableSupplyBasic
        DomesticReduced = 2,                            //vv_TaxableSupplyReduced
        ReceivedFull = 3,                               //vv_DomesticAcquisitionsBasic
        ReceivedReduced = 4,                            //vv_DomesticAcquisitionsReduced
        ReceivedGoodsFull = 5,                          //vv_GoodsAcquisitionBasic
        ReceivedGoodsReduced = 6,                       //vv_GoodsAcquisitionReduced
        DeliveryServiceFull = 7,                        //vv_ServicesProvisionBasic
        DeliveryServiceReduced = 8,                     //vv_ServicesProvisionReduced
        TransportRegFull = 9,                           //vv_RegTransportBasic
        TransportRegReduced = 10,                       //vv_RegTransportReduced
        TransportNeregFull = 11,                        //vv_UnregTransportBasic
        TransportNeregReduced = 12,                     //vv_UnregTransportReduced
        CustomsOfficeFull = 13,                         //vv_FulfillmentExciseDutyBasic
        CustomsOfficeReduced = 14,                      //vv_FulfillmentExciseDutyReduced
        ServiceForeignFull = 15,                        //vv_ServiceBasic
        ServiceForeignReduced = 16,                     //vv_ServiceReduced
        /// <summary>
        /// Three-way trade has two rows, purchase here at 17 and delivery at 48, so the side of the
        /// trade is part of the value.
        /// </summary>
        ThreeWayTradePurchase = 17,                     //vv_ThreeWayTradePurchase
        RefundedTax = 18,                               //vv_ReturnedVAT
        ReceivedTempDeduction = 19,                     //vv_TemporaryDeduction
        ReceivedDeduction = 20,                         //vv_Deduction
        ReceivedTempNotDeduction = 21,                  //vv_TemporaryNoDeduction
        ReceivedDomesticNotDeduction = 22,              //vv_NoDeductionDomestic
        ReceivedForeignNotDeduction = 23,               //vv_NoDeductionForeign
        ReceivedTempReduced = 24,                       //vv_TemporaryReduced
        ReceivedImportReduced = 25,                     //vv_ImportReduced
        LeaseForeign = 26,                              //vv_LeasingForeign
        LeaseDomestic = 27,                             //vv_LeasingDomestic
        ImportExempt = 28,                              //vv_ImportExempt
        /// <summary>
        /// Insolvency also splits by side: InsolvencyDebtor is 29 and InsolvencyCreditor 53.
        /// </summary>
        InsolvencyDebtor = 29,                          //vv_InsolvencyDebtor
        DeliveryDomestic = 30,                          //vv_TaxableSupply
        /// <summary>
        /// From 30 on, rows carry no Full and Reduced split; an Eu suffix marks an EU variant, for
        /// example TransportRegFullEu 34 beside TransportRegFull 9.
        /// </summary>
        ReceivedGoodsEu = 31,                           //vv_GoodsAcquisition
        ReceivedServiceEu = 32,                         //vv_ServicesProvision
        ReceivedGoodsFromEu = 33,                       //vv_GoodsAcqFromEU
        TransportRegFullEu = 34,                        //vv_RegTransportEU
        TransportNeregFullEu = 35,                      //vv_UnregTransportEU
        ImportGoods = 36,                               //vv_ImportGoods
        /// <summary>
        /// Reverse charge likewise has an output row here at 37 and an input row at 52.
        /// </summary>
        ReverseChargeOutput = 37,                       //vv_ReverseChargeApplication
        OtherTransactions = 38,                         //vv_OtherTransactions
        TaxOutput = 39,                                 //vv_VatDetermination
        DeliveryGoodsEu = 40,                           //vv_GoodsDelivery
        DeliveryServicesEu = 41,                        //vv_ServicesProvision2
        DeliveryTransportRegEu = 42,                    //vv_RegTransportEU2
        DeliveryTransportNeregEu = 43,                  //vv_UnregTransportEU2
        /// <summary>
        /// Export rows are goods at 44 and services at 49 and 50.
        /// </summary>
        ExportGoods = 44,                               //vv_ExportGoodsBasic
        DeliveryGoodsLimit = 45,                        //vv_DeliveryForOwnExpenses
        OtherTransactionsDeduction = 46,                //vv_OtherTransDeduct
        IssuedTaxableExempt = 47,                       //vv_TaxableExempted
        ThreeWayTradeDelivery = 48,                     //vv_ThreeWayTradeDelivery 
        ExportServices = 49,                            //vv_ExportOfServices
        ExportServicesWithoutChange = 50,               //vv_ExportWithoutChange
        InternationalShipping = 51,                     //vv_InternationalTrafic
        ReverseChargeInput = 52,                        //vv_ReverseChargeInput
        InsolvencyCreditor = 53,                        //vv_InsolvencyCreditor
        /// <summary>
        /// The last two members return to the Full and Reduced pairing for imported goods on the
        /// received side, while ImportGoods (36) stays a single row.
        /// </summary>
        ReceivedImportGoodsFull = 54,                   //vv_ImportGoodsBasic
        ReceivedImportGoodsReduced = 55,                //vv_ImportGoodsReduced
    }
}
