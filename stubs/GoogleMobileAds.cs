// Stand-in for the Google Mobile Ads plugin, which no registry serves: the ad client interfaces name
// these types, nothing calls into them, and ads are not rebuilt.
namespace GoogleMobileAds.Api {
    public class AdSize {
    }

    public class AdRequest {
    }
}
