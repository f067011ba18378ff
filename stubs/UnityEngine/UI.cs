// Stand-in for Unity's UI module, which cannot run here: the two elements the game's scripts use.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public float fillAmount;
        public Color color;
    }

    public class Text : Behaviour
    {
        public string text;
    }
}
