/*
 * Declares three internal contracts: an ad event listener with one method per lifecycle event, and
 * banner and interstitial clients that create, load, show or hide, and destroy an ad for a unit
 * id.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// Only the failure event carries data, a message string.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }

    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// The position is an AdPosition, either Top or Bottom.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }

    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }
}
