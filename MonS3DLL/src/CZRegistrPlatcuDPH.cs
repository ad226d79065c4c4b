/*
 * Checks a batch of DIC values against the registry SOAP service through the generated
 * rozhraniCRPDPHClient and keeps the results in an item list. Callers fill a
 * CZRegistrPlatcuDPHList with AddItem and then call CZRegistrPlatcuDPHClass.CheckDICList. That
 * sends all values in one request and copies each reply's subject type, status, publication date
 * and published accounts back into the item at the same position.
 */
using System;
using System.Collections.Generic;
using MonS3DLL.CZRegistrPlatcuDPHService;

namespace MonS3DLL
{
    /// <summary>
    /// For nonstandard accounts only Cislo is filled, and Predcisli and Kod stay null.
    /// </summary>
    class CZRegistrPlatcuDPHUcetItem
    {
        public DateTime DatumZverejneni;
        public bool IsStandardUcet;
        public string Predcisli;
        public string Cislo;
        public string Kod;
    }
    //=======================
    class CZRegistrPlatcuDPHUcetList : List<CZRegistrPlatcuDPHUcetItem>
    { }
    //=======================
    class CZRegistrPlatcuDPHItem
    {
        public string DIC;
        public TypSubjektuDPHType TypSubjektu;
        public NespolehlivyPlatceType Status;
        public DateTime DateNespoleh;
        public CZRegistrPlatcuDPHUcetList Ucty;
        /// <summary>
        /// The account list starts empty, so CheckDICList can clear and refill it.
        /// </summary>
        public CZRegistrPlatcuDPHItem(string DIC)
        {
            this.DIC = DIC;
            Ucty = new CZRegistrPlatcuDPHUcetList();
        }
    }
    //=======================
    class CZRegistrPlatcuDPHList : List<CZRegistrPlatcuDPHItem>
    {
        public void AddItem(string DIC)
        {
            this.Add(new CZRegistrPlatcuDPHItem(DIC));
        }
        /// <summary>
        /// Keeps list order, which CheckDICList relies on to pair replies with items.
        /// </summary>
        public string[] GetDICArray()
        {
            string[] Array = new string[this.Count];
            for (int i = 0; i < this.Count; i++) Array[i] = this[i].DIC;
            return Array;
        }
    }
    //=======================
    class CZRegistrPlatcuDPHClass
    {
        /// <summary>
        /// Returns 0 on success, or -1 when the timeout cannot be set or the reply count differs
        /// from the request. A nonzero statusCode from the service is returned unchanged.
        /// Exceptions from the service call itself are not caught here and reach the caller.
        /// </summary>
        public static int CheckDICList(CZRegistrPlatcuDPHList List, int Timeout)
        {
            rozhraniCRPDPHClient DPHClient = new rozhraniCRPDPHClient();
            try
            {
                // Timeout is in milliseconds, so 30000 gives a 30-second operation timeout.
                DPHClient.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
            }
            catch { return -1; }
            //---------
            string[] DICs = List.GetDICArray();
            InformaceOSubjektuRozsireneType[] Infs;
            StatusType CommonStatus = DPHClient.getStatusNespolehlivySubjektRozsireny(DICs, out Infs);
            if (CommonStatus.statusCode != 0) return CommonStatus.statusCode;
            //----------
            if (List.Count != Infs.Length) return -1;
            for (int i = 0; i < List.Count; i++)
            {
                CZRegistrPlatcuDPHItem Item = List[i];
                InformaceOSubjektuRozsireneType Inf = Infs[i];
                Item.TypSubjektu = Inf.typSubjektu;
                Item.Status = Inf.nespolehlivyPlatce;
                // The date is written only when the reply carries it; otherwise the item keeps its
                // earlier value.
                if (Inf.datumZverejneniNespolehlivostiSpecified) Item.DateNespoleh = Inf.datumZverejneniNespolehlivosti;
                // Accounts from an earlier check are cleared even when the reply lists none.
                Item.Ucty.Clear();
                if (Inf.zverejneneUcty != null)
                {
                    Item.Ucty.Capacity = Inf.zverejneneUcty.Length;
                    foreach (ZverejnenyUcetType UcetType in Inf.zverejneneUcty)
                    {
                        CZRegistrPlatcuDPHUcetItem UItem = new CZRegistrPlatcuDPHUcetItem();
                        Item.Ucty.Add(UItem);
                        UItem.DatumZverejneni = UcetType.datumZverejneni;
                        if (UcetType.Item is StandardniUcetType)
                        {
                            UItem.IsStandardUcet = true;
                            // Each part is trimmed, and a null attribute becomes an empty string.
                            UItem.Predcisli = ((StandardniUcetType)UcetType.Item).predcisli?.Trim() ?? "";
                            UItem.Cislo = ((StandardniUcetType)UcetType.Item).cislo?.Trim() ?? "";
                            UItem.Kod = ((StandardniUcetType)UcetType.Item).kodBanky?.Trim() ?? "";
                        }
                        else
                        {
                            UItem.IsStandardUcet = false;
                            UItem.Cislo = ((NestandardniUcetType)UcetType.Item).cislo?.Trim() ?? "";
                        }
                    }
                }
            }
            return 0;
        }
    }
}
