using System;

namespace Sollaren.S3Api.Definition.Import
{
    /// <summary>Representuje slib provst import na pozad.</summary>
    public record ImportPromiseResult
    {
        /// <summary>GUID importovan entity.</summary>
        public Guid GUID { get; set; }

        /// <summary>Stav importu.</summary>
        public StateImportEnum StateImport { get; set; }

        /// <summary>Report importu.</summary>
        public string Report { get; set; }

        /// <summary>
        /// Example output: "&lt;guid&gt; Ok 'report text'". A null Report prints as ''.
        /// </summary>
        public override string ToString()
        {
            return $"{GUID} {StateImport} '{Report}'";
        }
    }
}
