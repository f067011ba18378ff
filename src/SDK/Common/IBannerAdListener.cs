namespace SDK.Common
{
    /// <summary>
    /// BannerAdControl's callbacks, which the Java banner calls through BannerAdListener and the
    /// Dummy client calls directly.
    /// </summary>
    public interface IBannerAdListener
    {
        void OnOpendListener();

        void OnFailedListener(string error);

        void OnDismissListener();

        void OnLoadedListener();
    }
}
