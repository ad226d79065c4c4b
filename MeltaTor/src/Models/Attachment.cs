using MeltaTor.Interfaces;

namespace MeltaTor.Models
{
    /// <summary>
    /// Represents the attachment of a PDF file.
    /// </summary>
    public class Attachment
    {
        /// <summary>
        /// Read once and disposed when the attachment is added to a PDF.
        /// </summary>
        public IDataParameter Data { get; set; }
        public string FileName { get; set; }
    }
}
