using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Modifiers;

/// <summary>
/// Stock operations for in-store documents, warehouse stock and stock-taking documents. Every
/// method forwards straight to the base class without validation or any other checks.
/// </summary>
public class StockModifier : BaseModifier, IStockModifier
{
    /// <summary>
    /// The only dependency is the XML import resolver, which is passed on to the base class.
    /// </summary>
    public StockModifier(
        IXmlImportResolver xmlImportResolver
    ) : base(xmlImportResolver)
    {
    }

    /// <summary>
    /// Creates a new stock document or updates data of an existing stock document in the database.
    /// </summary>
    /// <param name="stockDocument">Input object representing model for modifying of the `Stock` agenda `InStoreDocument` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the stock document imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateStockDocumentAsync(InStoreDocument stockDocument, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Stock documents go to CreateAsync unchanged. No validator runs here, unlike company
        // creation.
        return CreateAsync(stockDocument, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing stock document in the database.
    /// </summary>
    /// <param name="stockDocument">Input object representing model for modifying of the `Stock` agenda `InStoreDocument` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateStockDocumentAsync(InStoreDocument stockDocument, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // This has the same shape as creation: the entity plus a DefinitionXMLTransferRef. Only
        // the base method called differs.
        return UpdateAsync(stockDocument, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes a stock document or data of an existing stock document in the database.
    /// </summary>
    /// <param name="stockDocument">Input object representing model for modifying of the `Stock` agenda `InStoreDocument` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteStockDocumentAsync(InStoreDocument stockDocument, string definitionXMLTransferShortCut)
    {
        // Deletion identifies the transfer definition by its shortcut string rather than by a
        // reference object.
        return DeleteAsync(stockDocument, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Creates a new warehouse stock or updates data of an existing stock document in the database.
    /// </summary>
    /// <param name="stockSupplie">Input object representing model for modifying of the `Stock` agenda `WarehouseStock` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the warehouse stock imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateWarehouseStockAsync(WarehouseStock stockSupplie, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // The parameter name stockSupplie differs from the warehouseStock name used in the update
        // and delete methods, but the same WarehouseStock type is passed on.
        return CreateAsync(stockSupplie, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing warehouse stock in the database.
    /// </summary>
    /// <param name="warehouseStock">Input object representing model for modifying of the `Stock` agenda `WarehouseStock` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateWarehouseStockAsync(WarehouseStock warehouseStock, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Warehouse stock updates go through UpdateAsync with no checks of their own.
        return UpdateAsync(warehouseStock, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes a warehouse stock or data of an existing warehouse stock in the database.
    /// </summary>
    /// <param name="warehouseStock">Input object representing model for modifying of the `Stock` agenda `WarehouseStock` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteWarehouseStockAsync(WarehouseStock warehouseStock, string definitionXMLTransferShortCut)
    {
        // Warehouse stock deletion follows the same shortcut-string convention as the other delete
        // methods.
        return DeleteAsync(warehouseStock, definitionXMLTransferShortCut);
    }

    /// <summary>
    /// Creates a new stock taking document or updates data of an existing stock taking document in the database.
    /// </summary>
    /// <param name="stockTakingDocument">Input object representing model for modifying of the `Stock` agenda `StockTakingDocument` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns>Import object representing an XML element of the stock taking imported or an error that occured during the import. Imported entries are identified by `ClientGUID`.</returns>
    public Task<IImportPromise> CreateStockTakingDocumentAsync(StockTakingDocument stockTakingDocument, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Stock-taking documents use the same CreateAsync path as the other stock entities.
        return CreateAsync(stockTakingDocument, definitionXMLTransfer);
    }

    /// <summary>
    /// Updates an existing stock taking document in the database.
    /// </summary>
    /// <param name="stockTakingDocument">Input object representing model for modifying of the `Stock` agenda `StockTakingDocument` entity.</param>
    /// <param name="definitionXMLTransfer">Definition XML transfer object (e.g. Personal address book, %LearningNAUT% or Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> UpdateStockTakingDocumentAsync(StockTakingDocument stockTakingDocument, DefinitionXMLTransferRef definitionXMLTransfer)
    {
        // Stock-taking documents are updated through the shared UpdateAsync with no
        // pre-processing.
        return UpdateAsync(stockTakingDocument, definitionXMLTransfer);
    }

    /// <summary>
    /// Deletes a stock or data of an existing stock taking document in the database.
    /// </summary>
    /// <param name="stockTakingDocument">Input object representing model for modifying of the `Stock` agenda `StockTakingDocument` entity.</param>
    /// <param name="definitionXMLTransferShortCut">Shortcut od the definition XML transfer object (e.g. `PA`: Personal address book, `LEARNINGNAUT`: %LearningNAUT% or `OA`: Business address book)</param>
    /// <returns></returns>
    public Task<IImportPromise> DeleteStockTakingDocumentAsync(StockTakingDocument stockTakingDocument, string definitionXMLTransferShortCut)
    {
        // Stock-taking documents are deleted by shortcut string like the other delete methods.
        return DeleteAsync(stockTakingDocument, definitionXMLTransferShortCut);
    }
}
