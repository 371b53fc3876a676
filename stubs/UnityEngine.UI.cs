// Stand-in for Unity's UI components (UnityEngine.UI): an image shows a sprite, a text a string in
// a colour. Nothing is drawn; examples/Play prints them.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text = string.Empty;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }
}
