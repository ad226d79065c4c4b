/*
 * Translates Czech XML validation messages into English using the message tables of the Czech and
 * English MSXML resource files in the system directory. Both tables are loaded into lists of id
 * and text. Each line of the reason is matched against the Czech templates in order, and the
 * values found at %n placeholders are substituted into the English template at the same list
 * index. Lines without a match are kept as they were, so the result depends on both tables listing
 * their messages in the same order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace MonS3DLL
{
    // popis nacteneho textove zaznamu 
    public class TItemResText
    {
        /// <summary>
        /// Holds the message id from the resource table, not an error value computed here.
        /// </summary>
        public int ErrorCode;
        public string Text;
    }

    public class TItemFmtValue
    {
        public string Format;
        public string Value;
    }

    // třída pro zpracování chybových hlášek z xml
    public class TXmlResProc
    {

        // MESSAGE_RESOURCE_BLOCK struktura, která se načítá z souboru
        [StructLayout(LayoutKind.Sequential)]
        struct MESSAGE_RESOURCE_BLOCK
        {
            public int LowId;
            public int HighId;
            public int OffsetToEntries;
        }


        /// <summary>
        /// Both lists are refilled by XMLModifyReason on every call and are read in parallel by
        /// index.
        /// </summary>
        List<TItemResText> listResItemsCZ, listResItemsEN;

        const int RT_MESSAGETABLE = 11;   // Typ zdroje pro text chybových hlášek

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadLibrary(string fileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr FindResource(IntPtr hModule, int lpID, int lpType);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);

        [DllImport("kernel32.dll")]
        static extern IntPtr LockResource(IntPtr hResData);

        const string csCRLF = "\r\n";
        const string csFileNameParser = "msxml6r.dll.mui";

        public TXmlResProc()
        {
            listResItemsCZ = new List<TItemResText>();
            listResItemsEN = new List<TItemResText>();
        }

        // nacte resourcni info ze zadaneho souboru
        // vystupem je list itemu TItemResText (vyklidi ho pokud nahodou jiz existustuje)
        public void LoadResList(string fileName, List<TItemResText> listResItems)
        {
            // The list is cleared first; if any of the following load steps fails, the method
            // returns with the list empty.
            listResItems.Clear();

            // Načtení knihovny obsahující zdroj
            IntPtr hModule = LoadLibrary(fileName);
            if (hModule == IntPtr.Zero)
                return;

            // Najdi zdroj typu RT_MESSAGETABLE
            IntPtr hResInfo = FindResource(hModule, 1, RT_MESSAGETABLE);
            if (hResInfo == IntPtr.Zero)
                return;

            // Načti zdroj do paměti
            IntPtr hResData = LoadResource(hModule, hResInfo);
            if (hResData == IntPtr.Zero)
                return;

            // Získej přímý pointer na raw data zdroje
            IntPtr pResData = LockResource(hResData);
            if (pResData == IntPtr.Zero)
                return;

            // The resource starts with a 32-bit block count, followed by that many blocks of three
            // 32-bit values: the lowest id, the highest id, and the offset of their entries from
            // the start of the resource.
            int numBlocks = Marshal.ReadInt32(pResData);

            IntPtr pBlock = IntPtr.Add(pResData, 4);

            int blockSize = Marshal.SizeOf(typeof(MESSAGE_RESOURCE_BLOCK));

            for (int i = 0; i < numBlocks; i++)
            {
                MESSAGE_RESOURCE_BLOCK currentBlock = Marshal.PtrToStructure<MESSAGE_RESOURCE_BLOCK>(pBlock);
                IntPtr entryPtr = IntPtr.Add(pResData, currentBlock.OffsetToEntries);

                // Ids run inclusively, so a block with LowId 10 and HighId 12 holds three entries,
                // for ids 10, 11 and 12. Each entry is a 16-bit total length, 16-bit flags, and
                // then the text; the length includes the 4-byte header.
                for (int msgId = currentBlock.LowId; msgId <= currentBlock.HighId; msgId++)
                {
                    short length = Marshal.ReadInt16(entryPtr);
                    short flags = Marshal.ReadInt16(entryPtr, 2);
                    IntPtr messagePtr = IntPtr.Add(entryPtr, 4);

                    string resMsg = string.Empty;
                    if (flags == 1)
                    {
                        resMsg = Marshal.PtrToStringUni(messagePtr);
                        // Line breaks are removed so each template sits on one line, like the
                        // split lines of the reason it is compared with.
                        resMsg = resMsg.Replace(csCRLF, string.Empty);
                        TItemResText item = new TItemResText();
                        listResItems.Add(item);
                        item.ErrorCode = msgId;
                        item.Text = resMsg;
                    }

                    entryPtr = IntPtr.Add(entryPtr, length);
                }

                pBlock = IntPtr.Add(pBlock, blockSize);
            }

        }
        /// <summary>
        /// The first Czech template that ParseText accepts wins, and the English text is taken from
        /// the same index. The method fails if the English list is too short. Each captured token
        /// such as "%1" is then replaced in the English text by its value.
        /// </summary>
        private bool PripravNahraduTextu(string text, List<TItemResText> listResItemsCZ, List<TItemResText> listResItemsEN, out string textEN)
        {
            textEN = string.Empty;
            List<TItemFmtValue> listFmtValue = new List<TItemFmtValue>();

            for (int i = 0; i < listResItemsCZ.Count; i++)
            {
                string resText = listResItemsCZ[i].Text;
                if (ParseText(text, resText, ref listFmtValue))
                {
                    if (i >= listResItemsEN.Count)
                        return false;
                    textEN = listResItemsEN[i].Text;
                    foreach (TItemFmtValue item in listFmtValue)
                    {
                        textEN = textEN.Replace(item.Format, item.Value);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the text and the template in step, and literal characters must match exactly. At a
        /// '%' token the text is read up to whitespace or a comma, with dots removed from the
        /// value. The loop then advances past one more character in each string without comparing
        /// them. It returns true when either string ends, so a text that stops early still matches.
        /// For example, "Value 1.5 invalid" against "Value %1 invalid" gives "%1" with value "15".
        /// </summary>
        private bool ParseText(string text, string template, ref List<TItemFmtValue> listFmtValue)
        {
            listFmtValue.Clear();
            for (int i = 0, j = 0; i < text.Length && j < template.Length; i++, j++)
            {
                if (template[j] == '%')
                {
                    int k = j;
                    j++; // Move past '%'

                    // Find consecutive digits
                    while (j < template.Length && char.IsDigit(template[j]))
                    {
                        j++;
                    }

                    TItemFmtValue item = new TItemFmtValue();
                    listFmtValue.Add(item);
                    item.Format = template.Substring(k, j - k);
                    string num = string.Empty;

                    // Extract numeric value from first string
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != ',')
                    {
                        num += text[i++];
                    }

                    item.Value = num.Replace(".", "").Replace(",", "");
                }
                else if (text[i] != template[j])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Both resource lists are reloaded on every call. Quotes are stripped and CRLF is turned
        /// into '#' for splitting, so a literal '#' also splits a line. Every part, including the
        /// last, is followed by CRLF in the result. If the resources cannot be loaded, the text
        /// comes back unchanged apart from those quote and line-end changes.
        /// </summary>
        public string XMLModifyReason(string xmlReason)
        {
            LoadResList(Environment.SystemDirectory + @"\cs-CZ\" + csFileNameParser, listResItemsCZ);
            LoadResList(Environment.SystemDirectory + @"\en-US\" + csFileNameParser, listResItemsEN);

            xmlReason = xmlReason.Replace("\"", "").Replace(csCRLF, "#");

            string[] arrText = xmlReason.Split('#');

            for (int i = 0; i < arrText.Length; i++)
            {

                string text = arrText[i];
                if (!string.IsNullOrEmpty(text) &&
                      PripravNahraduTextu(text, listResItemsCZ, listResItemsEN, out string textEN))
                {
                    arrText[i] = textEN;
                }

            }

            string result = string.Empty;
            for (int i = 0; i < arrText.Length; i++)
            {
                result += arrText[i] + csCRLF;
            }

            return result;
        }

    }
}
