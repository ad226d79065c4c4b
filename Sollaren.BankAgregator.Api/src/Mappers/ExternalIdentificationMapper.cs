using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;
using ExternalIdentification = Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications.ExternalIdentification;

namespace Sollaren.BankAgregator.Api.Mappers;

/// <summary>
/// trida pro mapovani externich identifikaci
/// </summary>
public class ExternalIdentificationMapper : IExternalIdentificationMapper
{
    /// <summary>
    /// mapuje request body create externi identifikace na modelovy objekt
    /// </summary>
    /// <param name="accountId">id ucet</param>
    /// <param name="postExternalIdentification">request data pro zalozeni dalsi externi identifikace ucetu</param>
    /// <returns>modelovy objekt pro zalozeni dalsi identifikace ucetu</returns>
    /// <exception cref="ArgumentNullException"></exception>
    public Definition.DomainModels.Create.ExternalIdentification Map(
        Guid accountId,
        PostExternalIdentification postExternalIdentification)
    {
        // Only the body needs a null check, because accountId is a Guid value type and always has
        // a value.
        ArgumentNullException.ThrowIfNull(postExternalIdentification);
        
        // ValidTo is converted to UTC, so 10:00+02:00 is stored as 08:00, and null stays null. The
        // create body carries no authorization request, so AuthorizationRequestId is left at its
        // default.
        return new Definition.DomainModels.Create.ExternalIdentification(
            AccountId: accountId,
            TypeExtIdent: postExternalIdentification.Type,
            ExtAccountId: postExternalIdentification.ExternalAccountId,
            ConsentId: postExternalIdentification.ConsentId,
            ValidTo: postExternalIdentification.ValidTo?.UtcDateTime,
            AuthorizationRequestId: default
        );
    }
        
    /// <summary>
    /// mapuje request body update externi identifikace na modelovy objekt
    /// </summary>
    /// <param name="id">id externi identifikace</param>
    /// <param name="accountId">id ucet</param>
    /// <param name="putExternalIdentification">request data pro update externi identifikace ucetu</param>
    /// <returns>modelovy objekt pro update externi identifikace ucetu</returns>
    /// <exception cref="ArgumentNullException"></exception>
    public Definition.DomainModels.ExternalIdentification Map(
        Guid id,
        Guid accountId,
        PutExternalIdentification putExternalIdentification)
    {
        ArgumentNullException.ThrowIfNull(putExternalIdentification);
        
        // Id and accountId come from the caller, not the body. Every field is overwritten from the
        // body, and AuthorizationRequestId is set to its default because the body carries no value
        // for it. ValidTo is converted to UTC as it is on create.
        return new Definition.DomainModels.ExternalIdentification
        {
            Id = id,
            AccountId = accountId,
            TypeExtIdent = putExternalIdentification.Type,
            ExtAccountId = putExternalIdentification.ExternalAccountId,
            ConsentId = putExternalIdentification.ConsentId,
            ValidTo = putExternalIdentification.ValidTo?.UtcDateTime,
            AuthorizationRequestId = default
        };
    }

    /// <summary>
    /// mapuje modelovy objekt externi identifikace uctu na response body get kolekce externich identifikaci uctu
    /// </summary>
    /// <param name="externalIdentifications">kolekce modelovych objektu externich identifikaci uctu</param>
    /// <returns>objekt kolekce externich identifikaci uctu pro get kolekce externich identifikaci uctu</returns>
    public GetExternalIdentificationsResult Map(
        IEnumerable<Definition.DomainModels.ExternalIdentification> externalIdentifications)
    {
        // Select is lazy, so items are mapped again each time the result is enumerated. A null
        // collection throws ArgumentNullException from Select, not from this method.
        return new GetExternalIdentificationsResult
        {
            ExternalIdentifications = externalIdentifications.Select(Map)
        };
    }

    /// <summary>
    /// mapuje modelovy objekt externi identifikace uctu na response body post externi identifikace uctu
    /// </summary>
    /// <param name="externalIdentification">modelovy objekt externi identifikace uctu</param>
    /// <returns>objekt pro post externi identifikace uctu</returns>
    public PostExternalIdentificationResult MapPost(
        Definition.DomainModels.ExternalIdentification externalIdentification)
    {
        // The response returns only the identifier of the created identification.
        return new PostExternalIdentificationResult
        {
            ExternalIdentificationId = externalIdentification.Id
        };
    }
        
    /// <summary>
    /// mapuje modelovy objekt externi identifikace uctu na response body put externi identifikace uctu
    /// </summary>
    /// <param name="externalIdentification">modelovy objekt externi identifikace uctu</param>
    /// <returns>objekt pro put externi identifikace uctu</returns>
    public PutExternalIdentificationResult MapPut(
        Definition.DomainModels.ExternalIdentification externalIdentification)
    {
        // The response returns only the identifier of the updated identification.
        return new PutExternalIdentificationResult
        {
            ExternalIdentificationId = externalIdentification.Id
        };
    }
    
    /// <summary>
    /// mapuje modelovy objekt externi identifikace uctu na response body delete externi identifikace uctu
    /// </summary>
    /// <param name="externalIdentification">modelovy objekt externi identifikace uctu</param>
    /// <returns>objekt delete externi identifikace uctu</returns>
    public DeleteExternalIdentificationResult MapDelete(
        Definition.DomainModels.ExternalIdentification externalIdentification)
    {
        // The response returns only the identifier of the deleted identification.
        return new DeleteExternalIdentificationResult
        {
            ExternalIdentificationId = externalIdentification.Id
        };
    }

    /// <summary>
    /// mapuje modelovy objekt externi identifikace uctu na response body jednotlivych prvku get kolekce externich identifikaci uctu
    /// </summary>
    /// <param name="externalIdentification">modelovy objekt externi identifikace uctu</param>
    /// <returns>objekt pro jednotlivych prvku get kolekce externich identifikaci uctu</returns>
    private ExternalIdentification Map(
        Definition.DomainModels.ExternalIdentification externalIdentification)
    {
        // AccountId and AuthorizationRequestId are not copied into list items, so neither appears
        // in the collection response.
        return new ExternalIdentification
        {
            Id = externalIdentification.Id,
            TypeExtIdent = externalIdentification.TypeExtIdent,
            ExtAccountId = externalIdentification.ExtAccountId,
            ConsentId = externalIdentification.ConsentId,
            ValidTo = externalIdentification.ValidTo
        };
    }
}
