// Stand-in for Unity's UI (UnityEngine.UI): components that keep what the scripts set, so a test
// can read it. Nothing is drawn and no click is raised; a host calls a button's handler itself.
namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        public Color color { get; set; }
    }

    public class Text : Graphic
    {
        public string text { get; set; }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : MonoBehaviour
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }

        Image targetImage;
        Animator targetAnimator;

        public Image image { get { return targetImage ?? (targetImage = GetComponent<Image>() ?? gameObject.AddComponent<Image>()); } }
        public Animator animator { get { return targetAnimator ?? (targetAnimator = GetComponent<Animator>() ?? gameObject.AddComponent<Animator>()); } }
        public bool interactable { get; set; } = true;
        public Transition transition { get; set; }
    }

    public class Button : Selectable { }
}
