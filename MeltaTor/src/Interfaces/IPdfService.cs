using MeltaTor.Models;
using System.Collections.Generic;

namespace MeltaTor.Interfaces
{
    public interface IPdfService
    {
        /// <summary>
        /// Creates a new instance of PDFDocument and gets all attachments from PDF.
        /// </summary>
        /// <param name="input">input PDF</param>
        /// <returns></returns>
        IEnumerable<Attachment> GetPdfAttachments(IDataParameter input);

        /// <summary>
        /// Writes the bytes of every embedded file one after another into the output, with no
        /// boundaries between them.
        /// </summary>
        void GetPdfAttachments(IDataParameter input, IDataParameter output);

        /// <summary>
        /// Adds passed attachments to the PDF.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <param name="attachments">Attachments to be added.</param>
        void AddAttachments(IDataParameter input, IDataParameter output, IDataParameter iccStream = null, IsDocLogoOptions isDocLogoOptions = null, params Attachment[] attachments);
    }
}
