/*
 * Write contract for stock data covering three kinds of record: in-store documents, warehouse
 * stock and stock-taking documents. Each has create, update and delete methods returning
 * Task<IImportPromise>, with create and update taking a DefinitionXMLTransferRef and delete taking
 * only a definition shortcut string.
 */
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Modifiers;

public interface IStockModifier
{
    #region In-store document
    
    /// <summary>
    /// The stock-document methods take an InStoreDocument, even though their names say
    /// StockDocument.
    /// </summary>
    Task<IImportPromise> CreateStockDocumentAsync(InStoreDocument stockDocument, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateStockDocumentAsync(InStoreDocument stockDocument, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> DeleteStockDocumentAsync(InStoreDocument stockDocument, string definitionXMLTransferShortCut);

    #endregion

    #region Warehouse stock

    /// <summary>
    /// The create parameter is named stockSupplie but has the same WarehouseStock type as in update
    /// and delete.
    /// </summary>
    Task<IImportPromise> CreateWarehouseStockAsync(WarehouseStock stockSupplie, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateWarehouseStockAsync(WarehouseStock warehouseStock, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> DeleteWarehouseStockAsync(WarehouseStock warehouseStock, string definitionXMLTransferShortCut);

    #endregion

    #region Stock taking document

    Task<IImportPromise> CreateStockTakingDocumentAsync(StockTakingDocument stockTakingDocument, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateStockTakingDocumentAsync(StockTakingDocument stockTakingDocument, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> DeleteStockTakingDocumentAsync(StockTakingDocument stockTakingDocument, string definitionXMLTransferShortCut);

    #endregion
}
