namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum type representing possible purchase resolution types.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// User's attempt to purchase did not succeed.
        /// </summary>
        Failure = 0,

        /// <summary>
        /// User's purchase was successful, allow them to access their purchase.
        /// </summary>
        Success = 1,

        /// <summary>
        /// User cancelled the purchase prior to completion. 
        /// </summary>
        Cancelled = 2,
        
        /// <summary>
        /// Purchase product in config was invalid. Please check configured SKU.
        /// </summary>
        InvalidProduct = 3
    }
}
