namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Custom in-app purchase interface. This interface allows custom implementations to process through desired
    /// merchant systems.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Returns the SKU or product ID associated with this product.
        /// Returns "com.prod.gold100".
        /// </summary>
        /// <returns>The pr oduct identifier.</returns>
        string ProductId { get; }

        /// <summary>
        /// Records the In-App Purchase failure reason if the purchase was unsuccessful.
        /// Calling RecordResolution(Success) is a no-op. Otherwise, call FinishPurchase().
        /// </summary>
        void RecordResolution (PurchaseResolutionType resolution);
    }
}
