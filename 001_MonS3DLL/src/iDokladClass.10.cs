using System;
using System.ServiceModel;

using IdokladSdk;
using IdokladSdk.Responses.Common;
using IdokladSdk.Requests.Core;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.Modifiers;
using IdokladSdk.Requests.Core.Modifiers.Filters;
using Newtonsoft.Json;
using static MonS3DLL.iDokladClass;
using System.Security.Policy;
using System.Web;
using System.Net.Http;
using MonS3DLL.dpvDatovaSchrankaAisDsiPodepsaneWs;



namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        /// <summary>
        /// Builds one OR of four date ranges over o.f; the first matching branch admits the
        /// document. Issue dates run from datumUcRokZacatekUnor, or from FiltrDatumUcRokOd when tax
        /// date equals cdtIDokladDatumRokNula, up to FiltrDatumUcRokDo.
        /// </summary>
        private static ComplexFilterExpression cr(ref o o)
        {
            // Branches three and four only admit a document whose tax date lies inside the year.
            // Their issue windows are datumUcRokDoPlusDen to datumUcRokDoKonecLeden, and
            // FiltrDatumUcRokOd to datumUcRokKonecLedenLetos.
            return (ComplexFilterExpression)(
                   (o.f.DateOfIssue.IsGreaterThanOrEqual(o.datumUcRokZacatekUnor) && o.f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                 || ((((FilterItem<DateTime>)o.f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) && o.f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && o.f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                 || ((((((FilterItem<DateTime>)o.f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) && o.f.DateOfIssue.IsGreaterThanOrEqual(o.datumUcRokDoPlusDen)) && o.f.DateOfIssue.IsLowerThanOrEqual(o.datumUcRokDoKonecLeden)) && o.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && o.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                 || ((((((FilterItem<DateTime>)o.f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) && o.f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && o.f.DateOfIssue.IsLowerThanOrEqual(o.datumUcRokKonecLedenLetos)) && o.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && o.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));
        }


      
  

    }
}
