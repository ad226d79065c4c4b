namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// stav odeslání jedné položky příkazu (HTTP stav odpovědi banky)
    /// </summary>
    public enum PaymentOrderItemStatus
    {
        Ok = 200,
        Created = 201,
        Accepted = 202,
        BadRequest = 400,
        Unauthorized = 401,
        Forbidden = 403,
        NotFound = 404,
        Conflict = 409,
        InternalServerError = 500,
    }
}
