/*
 * Describes an e-shop configuration record as a GraphQL object type, gated by the e-shop read
 * policy. Nearly every field passes an IEshop property straight through with a description, so its
 * name and GraphQL type come from the property itself. The one computed field, Categories, queries
 * the S3 database context for this e-shop's categories. Because EshopCategoryType points back here
 * through its Eshop field, a query can walk from an e-shop to its categories and back.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class EshopType : BaseS3ObjectType<IEshop>
{
    protected override void Configure(IObjectTypeDescriptor<IEshop> descriptor)
    {
        // The base configuration runs before anything is added, as in EshopCategoryType; leaving
        // it out would drop whatever the base registers for IEshop.
        base.Configure(descriptor);
        
        // The same read policy guards EshopCategoryType, so both ends of the e-shop/category link
        // are gated alike.
        descriptor
            .AuthorizeWithAgenda(Abstraction.EntityPolicy.EshopPolicy.ReadPolicy);

        // Each Field call below binds a property by expression and sets no explicit type.
        // HotChocolate therefore infers the GraphQL type from the property's CLR type and
        // nullability, so changing a property on IEshop changes the schema.
        descriptor
            .Field(_ => _.LastChange)
            .Description("Date and time of last record change");
        descriptor
            .Field(_ => _.Guid)
            .Description("E-shop GUID");
        descriptor
            .Field(_ => _.ShopId)
            .Description("E-shop ID");
        // If ShopType's property type is an enum, its members become GraphQL enum values, and
        // renaming one changes the schema.
        descriptor
            .Field(_ => _.ShopType)
            .Description("E-shop type");
        descriptor
            .Field(_ => _.ShopSequence)
            .Description("Sequence number of the e-shop");
        descriptor
            .Field(_ => _.ShopName)
            .Description("E-shop name");
        descriptor
            .Field(_ => _.IsBlueLabels)
            .Description("Highlight items for e-shop in blue on the stock card");
        descriptor
            .Field(_ => _.IsLogFileEnabled)
            .Description("Continuously save the result of the transfer to a file");
        descriptor
            .Field(_ => _.LogFile)
            .Description("Path and name to the log file");
        // The e-mail settings are exposed as flat sibling fields rather than a nested object, so
        // clients select each one by name.
        descriptor
            .Field(_ => _.IsSendResult)
            .Description("Send the result of the transfer by email");
        descriptor
            .Field(_ => _.Email)
            .Description("Send transfer result by email - To whom");
        descriptor
            .Field(_ => _.EmailCopy)
            .Description("Send transfer result by email - Copy");
        descriptor
            .Field(_ => _.EmailHidden)
            .Description("Send transfer result by e-mail - Hidden");
        descriptor
            .Field(_ => _.EmailSubject)
            .Description("Send transfer result by e-mail - Message subject");
        descriptor
            .Field(_ => _.EmailOptions)
            .Description("Options for sending the transfer result by email");
        descriptor
            .Field(_ => _.IsShowEntity)
            .Description("Show cards of imported entities");
        // BasicPrice and the four dealer levels are separate scalar fields; adding a level means
        // adding a property on IEshop and a field here.
        descriptor
            .Field(_ => _.BasicPrice)
            .Description("Basic price level");
        descriptor
            .Field(_ => _.DealerA)
            .Description("Price level for a Group A dealer");
        descriptor
            .Field(_ => _.DealerB)
            .Description("Price level for a Group B dealer");
        descriptor
            .Field(_ => _.DealerC)
            .Description("Price level for a Group C dealer");
        descriptor
            .Field(_ => _.DealerD)
            .Description("Price level for a Group D dealer");
        descriptor
            .Field(_ => _.IsAllPriceLevels)
            .Description("Send all price levels");
        descriptor
            .Field(_ => _.PictureName)
            .Description("E-shop connector - how to create file names when exporting large and small image");
        // The Unc fields are returned exactly as stored, with no path handling, so separators and
        // drive letters reach the client unchanged.
        descriptor
            .Field(_ => _.Unc)
            .Description("E-shop connector - data transfer options");
        descriptor
            .Field(_ => _.UncExpDataDir)
            .Description("E-shop connector - local or network folders - data export directory");
        descriptor
            .Field(_ => _.UncExpPicDir)
            .Description("E-shop connector - local or network folders - image export directory");
        descriptor
            .Field(_ => _.UncImpDir)
            .Description("E-shop connector - local or network folders - data import directory");
        descriptor
            .Field(_ => _.UncRemImpRep)
            .Description("E-shop connector - local or network folders - directory for import output message");
        descriptor
            .Field(_ => _.UncExpName)
            .Description("E-shop connector - local or network folder - name and path to the application that starts after data export");
        descriptor
            .Field(_ => _.UncImpName)
            .Description("E-shop connector - local or network folder - name and path of the application that is run before importing data");
        descriptor
            .Field(_ => _.UncRemImpAppAft)
            .Description("E-shop connector - local or network folder - name and path to the application that starts after data import");
        // The FTP settings follow the same pattern: one field per property, with no formatting or
        // validation between the stored value and the response.
        descriptor
            .Field(_ => _.FtpServerName)
            .Description("E-shop connector - FTP server - IP address");
        descriptor
            .Field(_ => _.FtpPort)
            .Description("E-shop connector - FTP server - Port");
        descriptor
            .Field(_ => _.FtpUserName)
            .Description("E-shop connector - FTP server - User name");
        descriptor
            .Field(_ => _.FtpUserPassword)
            .Description("E-shop connector - FTP server - Password");
        descriptor
            .Field(_ => _.FtpRmExpDataDir)
            .Description("E-shop connector - FTP server - directory for data export");
        descriptor
            .Field(_ => _.FtpRmExpPicDir)
            .Description("E-shop connector - FTP server - image export directory");
        descriptor
            .Field(_ => _.FtpRmImpDir)
            .Description("E-shop connector - FTP server - data import directory");
        descriptor
            .Field(_ => _.FtpDirImpRep)
            .Description("E-shop connector - FTP server - directory for import output message");
        descriptor
            .Field(_ => _.IsFtpPassive)
            .Description("E-shop connector - FTP server - use passive FTP mode");
        // Flag and name fields are exposed side by side, and the schema carries no rule linking
        // them, so a client must read both.
        descriptor
            .Field(_ => _.IsFtpExpApl)
            .Description("E-shop connector - FTP server - remote application settings - use remote application to export data");
        descriptor
            .Field(_ => _.FtpExpApl)
            .Description("E-shop connector - FTP server - remote application settings - use remote application to export data");
        descriptor
            .Field(_ => _.IsFtpImpApl)
            .Description("E-shop connector - FTP server - remote application settings - use remote application to import data");
        descriptor
            .Field(_ => _.FtpImpApl)
            .Description("E-shop connector - FTP server - remote application settings - remote application name for data import");
        descriptor
            .Field(_ => _.IsFtpImpAplRep)
            .Description("E-shop connector - FTP server - remote application settings - use remote application for import output message");
        descriptor
            .Field(_ => _.FtpImpAplRep)
            .Description("E-shop connector - FTP server - remote application settings - remote application name for the import output message");
        // Like every field in this type, these are output-only; the descriptor defines no
        // arguments or input fields.
        descriptor
            .Field(_ => _.IsZip)
            .Description("E-shop connector - compress import and export files (zip)");
        descriptor
            .Field(_ => _.ExportMaxRecords)
            .Description("E-shop connector - maximum number of stocks per 1 file when exporting");
        // A null property value is returned as null, or raises a field error if the inferred
        // GraphQL type is non-null; this type applies no defaults.
        descriptor
            .Field(_ => _.SendStock)
            .Description("Shoptet - stock dispatch options");
        descriptor
            .Field(_ => _.RealStockQuantity)
            .Description("Shoptet - options for sending stock status");
        descriptor
            .Field(_ => _.InvoiceForeignType)
            .Description("Shoptet - type of issued invoice in foreign currency");
        descriptor
            .Field(_ => _.InvoiceOssType)
            .Description("Shoptet - type of issued invoice in OSS mode");
        descriptor
            .Field(_ => _.InvoiceRchType)
            .Description("Shoptet - type of issued invoice in Reverse Charge mode");
        descriptor
            .Field(_ => _.Shoptet_Id)
            .Description("Shoptet - e-shop ID");
        descriptor
            .Field(_ => _.Shoptet_Email)
            .Description("Shoptet - registration e-mail");
        // The Last timestamps are returned in the property's own date-time type, with no time-zone
        // conversion in this type.
        descriptor
            .Field(_ => _.Shoptet_LastGetOrder)
            .Description("Shoptet - date and time of last order download from Shoptet");
        descriptor
            .Field(_ => _.Shoptet_LastPostOrder)
            .Description("Shoptet - date and time of the last time orders were sent to Shoptet");
        descriptor
            .Field(_ => _.Shoptet_LastGetInvoice)
            .Description("Shoptet - date and time of last download of normal invoices from Shoptet");
        descriptor
            .Field(_ => _.Shoptet_LastGetProforma)
            .Description("Shoptet - date and time of last download of proforma invoices from Shoptet");
        descriptor
            .Field(_ => _.Shoptet_LastGetCredit)
            .Description("Shoptet - date and time of last credit note download from Shoptet");
        
        // Categories is the only field with its own resolver. It ignores any loaded navigation
        // value and queries EshopCategories by foreign key for each parent e-shop.
        descriptor
            .Field(_ => _.Categories)
            .Type<ListType<EshopCategoryType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The Id is copied to a local so the filter captures a plain value. For e-shop Id
                // 4 the query returns every category with Eshop_FK 4, and an empty list rather
                // than null when none match.
                var id = context.Parent<IEshop>().Id;
                return s3context.EshopCategories
                    .Where(p => p.Eshop_FK == id);
            })
            .Description("E-shop categories");
    }
}
