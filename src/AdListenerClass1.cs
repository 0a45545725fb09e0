/*
 * Connects ad SDK callbacks to C# events and builds interstitial ads. AdListener1 raises AdLoaded,
 * AdClosed or AdOpened when the SDK calls the matching override, skips events with no subscribers,
 * and then runs the base handling. AdWrapper1 creates an interstitial for a unit id, and
 * CustomBuild loads it with a default request and returns it for chaining.
 */
using Android.Gms.Ads;
namespace germangrammarb1 {
    class AdListener1 : AdListener {
    public event AdLoadedEvent AdLoaded;
    public delegate void AdLoadedEvent();
    public event AdClosedEvent AdClosed;
    public delegate void AdClosedEvent();
    public event AdOpenedEvent AdOpened;
    public delegate void AdOpenedEvent();

    public override void OnAdLoaded() {
      if (this.AdLoaded != null) {
        this.AdLoaded();
      }
      base.OnAdLoaded();
    }
    public override void OnAdClosed() {
      if (this.AdClosed != null) {
        this.AdClosed();
      }
      base.OnAdClosed();
    }
    public override void OnAdOpened() {
      if (this.AdOpened != null) {
        this.AdOpened();
      }
      base.OnAdOpened();
    }
  }
  public static class AdWrapper1 {

    public static InterstitialAd ConstructFullPageAdd(Android.Content.Context con,string UnitID) {

      var ad = new InterstitialAd(con);
      ad.AdUnitId = UnitID;

      return ad;
    }

    public static InterstitialAd CustomBuild(this InterstitialAd ad) {
      AdRequest.Builder bd = new AdRequest.Builder();
      ad.LoadAd(bd.Build());
      return ad;
    }
  }
}
