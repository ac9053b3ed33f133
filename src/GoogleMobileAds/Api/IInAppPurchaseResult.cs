namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Default in-app purchase interface. This interface allows the developer to implement a default in-app purchase
    /// processing. It is passed to the DefaultInAppPurchase function as a parameter.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Returns the SKU or product ID associated with this product. Will return "com.prod.gold100".
        /// </summary>
        /// <returns>The product identifier.</returns>
        string ProductId { get; }

        /// <summary>
        /// Finishes the purchase and records the transaction.
        /// This step is only necessary once your code has successfully processed the purchase,
        /// including recording the transaction with your server.
        /// </summary>
        void FinishPurchase ();
    }
}
