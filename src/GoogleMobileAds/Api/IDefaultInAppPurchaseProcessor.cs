namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Default in-app purchase interface. This interface allows the developer to implement a default in-app purchase
    /// processing. BannerView.CreateBannerView(*ICustomInAppPurchaseProcessor t) must be set with this as a parameter when configuring the ads request.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes completed purchases for the built-in purchase flow.
        ///
        /// The app should check signature and balance against the product catalog,
        /// and optionally record the transaction
        /// </summary>
        /// <param name="result">In-App Purchase result.</param>
        void ProcessCompletedInAppPurchase (IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the SKU is known to the app.
        ///
        /// This function can check against a product ID catalog locally or against remote server to validate SKU.
        /// </summary>
        /// <param name="sku">This is the SKU to validate for correctness.</param>
        bool IsValidPurchase (string sku);

        /// <summary>
        /// Returns the player's public key for Android.
        ///
        /// Areturn null on iOS and base64-encoded public key (not PEM encoded) on Android.
        /// </summary>
        /// <returns>The android public key.</returns>
        string AndroidPublicKey {
            // Callers must handle null, which the contract allows on iOS. On Android the value is
            // raw base64, so a PEM-formatted string would not match what is expected.
            get;
        }
    }
}
