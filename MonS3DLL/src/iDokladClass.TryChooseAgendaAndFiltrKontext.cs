using System;
using IdokladSdk.Requests.ReceivedInvoice.Filter;

namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        /// <summary>
        /// One agenda choice (FuncIDokladChooseAgenda) giving the new refresh token and the error text.
        /// </summary>
        static bool TryChooseAgenda(int agendaId, string appVersion, string userName, string password, string refreshToken, out string newRefreshToken, out string textChyby)
        {
            CRPosilaniChoosen choosen = new CRPosilaniChoosen { refreshToken = refreshToken, textChyby = "" };
            bool ok = FuncIDokladChooseAgenda(agendaId, appVersion, userName, password, refreshToken, out newRefreshToken, ref choosen);
            textChyby = choosen.textChyby;
            return ok;
        }

        /// <summary>
        /// Dates of the accounting year read by FiltrPrijateFaktury.
        /// </summary>
        private struct FiltrPrijateFakturyKontext
        {
            public ReceivedInvoiceFilter f;
            public DateTime datumUcRokDoPlusDen;
            public DateTime datumUcRokDoKonecLeden;
            public DateTime datumUcRokZacatekUnor;
            public DateTime datumUcRokKonecLedenLetos;
        }
    }
}
