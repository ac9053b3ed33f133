namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for custom in-app purchase processing.
    /// An implementation of this interface should be passed to BannerView.CreateBannerView during an in-app purchase configuration.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes custom in-app purchases. Custom implementations should process the non-consumable SKU and record the
        /// purchase resolution via the ICustomInAppPurchase.RecordResolution function.
        /// </summary>
        /// <returns>void</returns>
        /// <param name="purchase">In-App Purchase result.</param>
        void ProcessInAppPurchase (ICustomInAppPurchase purchase);
    }
}
