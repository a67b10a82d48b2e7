/*
 * Analytics tracker contract. Initialize is called with client and screen details, then the
 * tracker sends screen views, events, exceptions, custom dimension values, transactions and
 * transaction items.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface INativeGATracker
    {
        void Initialize(string clientId, int screenWidth, int screenHeight, string language, string appName, string appVersion);

        void SendView(string screenName);

        /// <summary>
        /// The index is an unsigned int, so a negative dimension slot cannot be passed.
        /// </summary>
        void SetCustomDimension(uint index, string value);

        void SendEvent(string category, string action, string label, long value);

        void SendException(string description, bool fatal);

        void SendTransaction(string transactionId, string affilation, double revenue, double tax, double shipping, string currencyCode);

        /// <summary>
        /// Item rows take a transactionId, the same kind of key that SendTransaction takes.
        /// </summary>
        void SendTransactionItem(string transactionId, string name, string sku, string category, double price, int quantity, string currencyCode);
    }
}
