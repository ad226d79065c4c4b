/*
 * Wraps an XML transfer definition as IDefinitionXMLTransfer. Type is converted by an extension
 * method, while SystemDefinition is converted by a private switch in this class. Both conversions
 * run on every read of their property. Text fields and the IsCsw flag pass through unchanged, and
 * Create is the only way to build an instance.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    public class DefinitionXMLTransfer : IdentityWrapper<Models.Agenda.CodeList.DefinitionXMLTransfer>, IDefinitionXMLTransfer
    {
        #region Properties
        public override int Id => OriginalEntity.Id;
        /// <summary>
        /// Parsed by an extension method on each read, not once at construction.
        /// </summary>
        public DefinitionXMLTransferType Type => OriginalEntity.Type.ParseDefinitionXMLTransferType();
        public string ShortCut => OriginalEntity.ShortCut;
        public string Description => OriginalEntity.Description;
        public bool IsCsw => OriginalEntity.IsCsw;
        public DefinitionXMLTransferSystemDefinition SystemDefinition => ParseSystemDefinition();
        public string Note => OriginalEntity.Note;
        #endregion

        #region Constructor

        private DefinitionXMLTransfer(Models.Agenda.CodeList.DefinitionXMLTransfer DefinitionXMLTransfer) : base(DefinitionXMLTransfer) { }

        #endregion

        #region Wrap

        public static IDefinitionXMLTransfer Create(Models.Agenda.CodeList.DefinitionXMLTransfer DefinitionXMLTransfer)
        {
            return new DefinitionXMLTransfer(DefinitionXMLTransfer);
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Codes 0 to 7 are valid; unlike the mappers in AttachedDocument, 0 is a real value here
        /// and gives Standard.
        /// </summary>
        private DefinitionXMLTransferSystemDefinition ParseSystemDefinition()
        {
            switch (OriginalEntity.SystemDefinition)
            {
                case 0:
                    return DefinitionXMLTransferSystemDefinition.Standard;                
                case 1:
                    return DefinitionXMLTransferSystemDefinition.Eshop;
                case 2:
                    return DefinitionXMLTransferSystemDefinition.HeadOffice;
                case 3:
                    return DefinitionXMLTransferSystemDefinition.Client;
                case 4:
                    return DefinitionXMLTransferSystemDefinition.Idoklad;
                case 5:
                    return DefinitionXMLTransferSystemDefinition.Attendance;
                case 6:
                    return DefinitionXMLTransferSystemDefinition.XmlDocument;
                case 7:
                    return DefinitionXMLTransferSystemDefinition.CashSystem;
                // Any code outside 0 to 7, such as 8 or -1, throws MapEnumValueException carrying
                // the raw stored value.
                default:
                    throw new MapEnumValueException<DefinitionXMLTransferSystemDefinition>(OriginalEntity.SystemDefinition);
            }
        }

        #endregion
    }
}
