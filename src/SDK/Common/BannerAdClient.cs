namespace SDK.Common
{
    /// <summary>
    /// What BannerAdControl calls: the Android client passes each call to the Java banner, the
    /// Dummy client reports it as failed.
    /// </summary>
    public interface BannerAdClient
    {
        void setBannerAdListener();

        void loadBannerAd();

        void showBannerAd();

        void hideBannerAd();

        void destroyBannerAd();

        void showTest(string str);
    }
}
