// Stand-in for the Tenjin attribution SDK (Tenjin, BaseTenjin): written from the game's callers;
// it records nothing and contacts nothing.
/// <summary>
/// Hands out the SDK instance for an API key.
/// </summary>
public static class Tenjin
{
    static readonly BaseTenjin instance = new BaseTenjin();

    public static BaseTenjin getInstance(string apiKey)
    {
        return instance;
    }
}

/// <summary>
/// The attribution SDK: opting in, connecting and transactions record nothing.
/// </summary>
public class BaseTenjin
{
    public void OptIn()
    {
    }

    public void Connect()
    {
    }

    public void Transaction(string productId, string currencyCode, int quantity, double unitPrice, string transactionId, string receipt, string signature)
    {
    }
}
