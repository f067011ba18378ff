namespace SDK.Common
{
    /// <summary>
    /// What InterstitialAdControl calls: the Android client passes each call to the Java ads, the
    /// Dummy client reports every show as failed.
    /// </summary>
    public interface IntertitialAdClient
    {
        void setAdListener();

        bool loadAndShow(string param);

        bool loadAndShowWithoutActivity(string param);

        void loadAd(string param);

        void loadAdWithoutActivity(string param);

        void showAd(string param);

        void showTest(string str);
    }
}
