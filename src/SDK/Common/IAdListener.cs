namespace SDK.Common
{
    /// <summary>
    /// InterstitialAdControl's callbacks, which the Java ads call through AdListener and the Dummy
    /// client calls directly.
    /// </summary>
    public interface IAdListener
    {
        void OnOpendListener(string adsType, string param);

        void OnFailedListener(string adsType, string param, string error);

        void OnDismissListener(string adsType, string param);
    }
}
