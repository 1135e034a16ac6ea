/*
 * Declares contracts for in-app purchases: a result whose purchase can be finished, a custom
 * purchase that records how it was resolved, and two processor kinds that receive these objects.
 */
namespace GoogleMobileAds.Api
{
    public interface IInAppPurchaseResult
    {
        string ProductId { get; }

        void FinishPurchase();
    }

    /// <summary>
    /// Outcome passed to ICustomInAppPurchase.RecordResolution, numbered 0 to 3 in declaration
    /// order.
    /// </summary>
    public enum PurchaseResolutionType
    {
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }

        void RecordResolution( PurchaseResolutionType resolution );
    }

    public interface ICustomInAppPurchaseProcessor
    {
        void ProcessInAppPurchase( ICustomInAppPurchase purchase );
    }

    public interface IDefaultInAppPurchaseProcessor
    {
        void ProcessCompletedInAppPurchase( IInAppPurchaseResult result );

        bool IsValidPurchase( string sku );

        string AndroidPublicKey { get; }
    }

}
