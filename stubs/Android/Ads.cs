// Stand-in for Play Services Ads (Android.Gms.Ads): banners and interstitials exist and take requests,
// but no ad is ever served, so no listener is ever called.
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdView : View
    {
        public AdView(Context context) : base(context)
        {
        }

        public void LoadAd(AdRequest request)
        {
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        public string AdUnitId { get; set; }

        public InterstitialAd(Context context)
        {
        }

        public void LoadAd(AdRequest request)
        {
        }
    }

    public abstract class AdListener : Java.Lang.Object
    {
        public virtual void OnAdLoaded()
        {
        }

        public virtual void OnAdClosed()
        {
        }

        public virtual void OnAdOpened()
        {
        }
    }
}
