/*
 * Plain record classes with public fields and empty constructors that carry identifiers, names,
 * flags and status values between callers. None of them validates or computes anything, so every
 * field keeps its default (0, false or null) until a caller assigns it. The only link between them
 * is CItemUhrExpDokl, which holds a list of CItemUhrExpDoklUhr entries.
 */
using System.Collections.Generic;

namespace MonS3DLL
{
    public class CItemCiselnik
    {
        public int Id;
        public string CodeName;
        public string Name;
        public CItemCiselnik()
        {
        }
    }

    public class CItemCenPolAdd
    {
        public int Id;
        public string GUID;

        public CItemCenPolAdd()
        {
        }
    }
    public class CItemIdSuccess
    {
        public int Id;
        public bool Success;
        public CItemIdSuccess()
        {
        }
    }

    public class CItemPayment
    {
        public int ID_Uhrady;
        public bool IsSuccess;
        public int Id;
        public bool HasValue;
        public int CashVoucherId;
        public int PaymentDocument_DocumentType;
        public int PaymentDocument_Id;
        public CItemPayment()
        {
        }
    }

    public class CItemUhrExpDoklUhr
    {
        public int Id;
        public int PaidDocument_Id;
        public int InvoiceId;
        public int PaymentDocument_DocumentType;
        public int PaymentDocument_Id;

        public CItemUhrExpDoklUhr()
        {
        }
    }
    public class CItemUhrExpDokl
    {
        public int Id;
        public int PaymentStatus;
        public int Exported;
        /// <summary>
        /// Created empty in the constructor, so callers can add entries without a null check.
        /// </summary>
        public List<CItemUhrExpDoklUhr> ListUhrad;
        public CItemUhrExpDokl()
        {
            ListUhrad = new List<CItemUhrExpDoklUhr>();
        }
    }
}
