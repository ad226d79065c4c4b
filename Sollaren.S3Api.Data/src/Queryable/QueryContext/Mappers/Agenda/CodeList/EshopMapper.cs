/*
 * Maps e-shop settings rows between the API's select results and the Eshop model across 61
 * columns. These cover identity, name and type, log and e-mail settings, price columns, UNC and
 * FTP transfer settings, export and import options, and several DateTime stamps. Map(selectResult,
 * columnNames) creates a model and MapColumns fills it by column name, while Map(entity) writes
 * every property back under the same column names. The two lists must be edited together, since a
 * column added to only one side is either never read or never written.
 */
#nullable enable
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

/// <summary>
/// Property names often differ from their column names, so the pairs in the two methods are where
/// the link is kept. For example, IsShowEntity travels under ShowEntity and ExportMaxRecords under
/// MaxZaznamuNaSoubor.
/// </summary>
public class EshopMapper : IModelMapper<Eshop>
{
    /// <inheritdoc />
    public Eshop Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // Null arguments throw ArgumentNullException before any model is created.
        if (selectResult is null)
            throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null)
            throw new ArgumentNullException(nameof(columnNames));

        // A new Eshop is created for each call, so results mapped from different rows never share
        // an instance.
        var result = new Eshop();

        // The object returned is the one created above, after MapColumns has set all 61 of its
        // mapped properties.
        return MapColumns(result, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(Eshop entity)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        // A fresh value list is built on every call, and nothing in it is shared with other calls
        // or with the read path.
        var valueList = new MonS3APIDataValueList();

        // ConvertToApiValue is applied to every property whatever its type, so ints, strings,
        // bools and DateTime values all go in through the same call.
        valueList.AddValue("ID_EOIntObchod", entity.Id.ConvertToApiValue());
        valueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        // GUID is written as a string, the same form MapColumns reads back with AsString.
        valueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
        valueList.AddValue("ShopID", entity.ShopId.ConvertToApiValue());
        valueList.AddValue("ShopType", entity.ShopType.ConvertToApiValue());
        valueList.AddValue("ShopPoradi", entity.ShopSequence.ConvertToApiValue());
        valueList.AddValue("ShopName", entity.ShopName.ConvertToApiValue());
        // ModreLabely, LogFileEnabled and OdeslatStavEMailem carry bool properties. The e-mail
        // columns that follow are strings, except KdyOdeslatEMail, which is an int.
        valueList.AddValue("ModreLabely", entity.IsBlueLabels.ConvertToApiValue());
        valueList.AddValue("LogFileEnabled", entity.IsLogFileEnabled.ConvertToApiValue());
        valueList.AddValue("LogFile", entity.LogFile.ConvertToApiValue());
        valueList.AddValue("OdeslatStavEMailem", entity.IsSendResult.ConvertToApiValue());
        valueList.AddValue("PrijemceZpravyKomu", entity.Email.ConvertToApiValue());
        valueList.AddValue("PrijemceZpravyKopie", entity.EmailCopy.ConvertToApiValue());
        valueList.AddValue("PrijemceZpravySkryta", entity.EmailHidden.ConvertToApiValue());
        valueList.AddValue("PrijemceZpravyPredmet", entity.EmailSubject.ConvertToApiValue());
        valueList.AddValue("KdyOdeslatEMail", entity.EmailOptions.ConvertToApiValue());
        valueList.AddValue("ShowEntity", entity.IsShowEntity.ConvertToApiValue());
        // BasicPrice and DealerA to DealerD hold strings, not numbers, while VsechnyHladiny is a
        // bool.
        valueList.AddValue("BasicPrice", entity.BasicPrice.ConvertToApiValue());
        valueList.AddValue("DealerA", entity.DealerA.ConvertToApiValue());
        valueList.AddValue("DealerB", entity.DealerB.ConvertToApiValue());
        valueList.AddValue("DealerC", entity.DealerC.ConvertToApiValue());
        valueList.AddValue("DealerD", entity.DealerD.ConvertToApiValue());
        valueList.AddValue("VsechnyHladiny", entity.IsAllPriceLevels.ConvertToApiValue());
        valueList.AddValue("PicNameGUID", entity.PictureName.ConvertToApiValue());
        // UNC is an int, and the UNC path and name columns after it are strings.
        valueList.AddValue("UNC", entity.Unc.ConvertToApiValue());
        valueList.AddValue("UNCExpDataDir", entity.UncExpDataDir.ConvertToApiValue());
        valueList.AddValue("UNCExpPicDir", entity.UncExpPicDir.ConvertToApiValue());
        valueList.AddValue("UNCImpDir", entity.UncImpDir.ConvertToApiValue());
        valueList.AddValue("UNCRemImpRep", entity.UncRemImpRep.ConvertToApiValue());
        valueList.AddValue("UNCExpName", entity.UncExpName.ConvertToApiValue());
        valueList.AddValue("UNCImpName", entity.UncImpName.ConvertToApiValue());
        valueList.AddValue("UNCRemImpAppAft", entity.UncRemImpAppAft.ConvertToApiValue());
        // Among the FTP columns, only FTPPort is an int and FTPPassive a bool. The server, user
        // and directory columns are strings.
        valueList.AddValue("FTPServerName", entity.FtpServerName.ConvertToApiValue());
        valueList.AddValue("FTPPort", entity.FtpPort.ConvertToApiValue());
        valueList.AddValue("FTPUserName", entity.FtpUserName.ConvertToApiValue());
        valueList.AddValue("FTPUserPassword", entity.FtpUserPassword.ConvertToApiValue());
        valueList.AddValue("FTPRmExpDataDir", entity.FtpRmExpDataDir.ConvertToApiValue());
        valueList.AddValue("FTPRmExpPicDir", entity.FtpRmExpPicDir.ConvertToApiValue());
        valueList.AddValue("FTPRmImpDir", entity.FtpRmImpDir.ConvertToApiValue());
        valueList.AddValue("FTPDirImpRep", entity.FtpDirImpRep.ConvertToApiValue());
        valueList.AddValue("FTPPassive", entity.IsFtpPassive.ConvertToApiValue());
        // ExpApl, ImpApl and ImpAplRep are bool columns, and each is followed by a string column.
        // Properties and columns are matched by the name given in each call, not by position.
        valueList.AddValue("ExpApl", entity.IsFtpExpApl.ConvertToApiValue());
        valueList.AddValue("ExpName", entity.FtpExpApl.ConvertToApiValue());
        valueList.AddValue("ImpApl", entity.IsFtpImpApl.ConvertToApiValue());
        valueList.AddValue("ImpName", entity.FtpImpApl.ConvertToApiValue());
        valueList.AddValue("ImpAplRep", entity.IsFtpImpAplRep.ConvertToApiValue());
        valueList.AddValue("FTPRemImpAppAft", entity.FtpImpAplRep.ConvertToApiValue());
        valueList.AddValue("Zip", entity.IsZip.ConvertToApiValue());
        // These three columns are ints, and the invoice type columns after them are strings.
        valueList.AddValue("MaxZaznamuNaSoubor", entity.ExportMaxRecords.ConvertToApiValue());
        valueList.AddValue("SendStock", entity.SendStock.ConvertToApiValue());
        valueList.AddValue("RealStockQuantity", entity.RealStockQuantity.ConvertToApiValue());
        valueList.AddValue("InvoiceForeignType", entity.InvoiceForeignType.ConvertToApiValue());
        valueList.AddValue("InvoiceOSSType", entity.InvoiceOssType.ConvertToApiValue());
        valueList.AddValue("InvoiceRCHType", entity.InvoiceRchType.ConvertToApiValue());
        // Shoptet_ID is an int and Shoptet_Email a string. The five Shoptet_Last columns are
        // DateTime values, converted by the same extension as everything else.
        valueList.AddValue("Shoptet_ID", entity.Shoptet_Id.ConvertToApiValue());
        valueList.AddValue("Shoptet_Email", entity.Shoptet_Email.ConvertToApiValue());
        valueList.AddValue("Shoptet_LastGetOrder", entity.Shoptet_LastGetOrder.ConvertToApiValue());
        valueList.AddValue("Shoptet_LastPostOrder", entity.Shoptet_LastPostOrder.ConvertToApiValue());
        valueList.AddValue("Shoptet_LastGetInvoice", entity.Shoptet_LastGetInvoice.ConvertToApiValue());
        valueList.AddValue("Shoptet_LastGetProforma", entity.Shoptet_LastGetProforma.ConvertToApiValue());
        valueList.AddValue("Shoptet_LastGetCredit", entity.Shoptet_LastGetCredit.ConvertToApiValue());
        return valueList;
    }


    /// <summary>
    /// Fills the given instance field by field from the current row and returns it, so Map and
    /// MapColumns hand back the same object.
    /// </summary>
    private Eshop MapColumns(Eshop entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
            throw new ArgumentNullException(nameof(entity));

        // Each field is looked up by column name, so the column order in the select result does
        // not matter. The accessor must still match the model's type: AsInt, AsString, AsBool or
        // AsDateTime.
        entity.Id = selectResult.GetColByName("ID_EOIntObchod").AsInt;
        // LastChange is read with AsDateTime, as are the five Shoptet_Last columns at the end.
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Guid = selectResult.GetColByName("GUID").AsString;
        entity.ShopId = selectResult.GetColByName("ShopID").AsInt;
        entity.ShopType = selectResult.GetColByName("ShopType").AsInt;
        entity.ShopSequence = selectResult.GetColByName("ShopPoradi").AsInt;
        entity.ShopName = selectResult.GetColByName("ShopName").AsString;
        entity.IsBlueLabels = selectResult.GetColByName("ModreLabely").AsBool;
        entity.IsLogFileEnabled = selectResult.GetColByName("LogFileEnabled").AsBool;
        entity.LogFile = selectResult.GetColByName("LogFile").AsString;
        entity.IsSendResult = selectResult.GetColByName("OdeslatStavEMailem").AsBool;
        entity.Email = selectResult.GetColByName("PrijemceZpravyKomu").AsString;
        entity.EmailCopy = selectResult.GetColByName("PrijemceZpravyKopie").AsString;
        entity.EmailHidden = selectResult.GetColByName("PrijemceZpravySkryta").AsString;
        entity.EmailSubject = selectResult.GetColByName("PrijemceZpravyPredmet").AsString;
        // KdyOdeslatEMail is read with AsInt into EmailOptions, while the four recipient and
        // subject columns above it are strings.
        entity.EmailOptions = selectResult.GetColByName("KdyOdeslatEMail").AsInt;
        entity.IsShowEntity = selectResult.GetColByName("ShowEntity").AsBool;
        entity.BasicPrice = selectResult.GetColByName("BasicPrice").AsString;
        entity.DealerA = selectResult.GetColByName("DealerA").AsString;
        entity.DealerB = selectResult.GetColByName("DealerB").AsString;
        entity.DealerC = selectResult.GetColByName("DealerC").AsString;
        entity.DealerD = selectResult.GetColByName("DealerD").AsString;
        entity.IsAllPriceLevels = selectResult.GetColByName("VsechnyHladiny").AsBool;
        entity.PictureName = selectResult.GetColByName("PicNameGUID").AsInt;
        entity.Unc = selectResult.GetColByName("UNC").AsInt;
        entity.UncExpDataDir = selectResult.GetColByName("UNCExpDataDir").AsString;
        entity.UncExpPicDir = selectResult.GetColByName("UNCExpPicDir").AsString;
        entity.UncImpDir = selectResult.GetColByName("UNCImpDir").AsString;
        entity.UncRemImpRep = selectResult.GetColByName("UNCRemImpRep").AsString;
        entity.UncExpName = selectResult.GetColByName("UNCExpName").AsString;
        entity.UncImpName = selectResult.GetColByName("UNCImpName").AsString;
        entity.UncRemImpAppAft = selectResult.GetColByName("UNCRemImpAppAft").AsString;
        entity.FtpServerName = selectResult.GetColByName("FTPServerName").AsString;
        // FTPPort is the only FTP value read as an int.
        entity.FtpPort = selectResult.GetColByName("FTPPort").AsInt;
        entity.FtpUserName = selectResult.GetColByName("FTPUserName").AsString;
        entity.FtpUserPassword = selectResult.GetColByName("FTPUserPassword").AsString;
        entity.FtpRmExpDataDir = selectResult.GetColByName("FTPRmExpDataDir").AsString;
        entity.FtpRmExpPicDir = selectResult.GetColByName("FTPRmExpPicDir").AsString;
        entity.FtpRmImpDir = selectResult.GetColByName("FTPRmImpDir").AsString;
        entity.FtpDirImpRep = selectResult.GetColByName("FTPDirImpRep").AsString;
        entity.IsFtpPassive = selectResult.GetColByName("FTPPassive").AsBool;
        entity.IsFtpExpApl = selectResult.GetColByName("ExpApl").AsBool;
        entity.FtpExpApl = selectResult.GetColByName("ExpName").AsString;
        entity.IsFtpImpApl = selectResult.GetColByName("ImpApl").AsBool;
        entity.FtpImpApl = selectResult.GetColByName("ImpName").AsString;
        entity.IsFtpImpAplRep = selectResult.GetColByName("ImpAplRep").AsBool;
        entity.FtpImpAplRep = selectResult.GetColByName("FTPRemImpAppAft").AsString;
        // Zip is the last bool read here; the columns after it are ints, strings and DateTime
        // values.
        entity.IsZip = selectResult.GetColByName("Zip").AsBool;
        entity.ExportMaxRecords = selectResult.GetColByName("MaxZaznamuNaSoubor").AsInt;
        entity.SendStock = selectResult.GetColByName("SendStock").AsInt;
        entity.RealStockQuantity = selectResult.GetColByName("RealStockQuantity").AsInt;
        // The invoice type columns are read as strings, matching how Map(entity) writes them.
        entity.InvoiceForeignType = selectResult.GetColByName("InvoiceForeignType").AsString;
        entity.InvoiceOssType = selectResult.GetColByName("InvoiceOSSType").AsString;
        entity.InvoiceRchType = selectResult.GetColByName("InvoiceRCHType").AsString;
        entity.Shoptet_Id = selectResult.GetColByName("Shoptet_ID").AsInt;
        entity.Shoptet_Email = selectResult.GetColByName("Shoptet_Email").AsString;
        entity.Shoptet_LastGetOrder = selectResult.GetColByName("Shoptet_LastGetOrder").AsDateTime;
        entity.Shoptet_LastPostOrder = selectResult.GetColByName("Shoptet_LastPostOrder").AsDateTime;
        entity.Shoptet_LastGetInvoice = selectResult.GetColByName("Shoptet_LastGetInvoice").AsDateTime;
        entity.Shoptet_LastGetProforma = selectResult.GetColByName("Shoptet_LastGetProforma").AsDateTime;
        entity.Shoptet_LastGetCredit = selectResult.GetColByName("Shoptet_LastGetCredit").AsDateTime;
        return entity;
    }
}
