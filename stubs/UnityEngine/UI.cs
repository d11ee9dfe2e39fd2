// Stand-in for the Unity engine's UI components, which are not on these machines: only the members
// that the game's scripts call. Nothing is drawn; the values are kept for the host to read.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
        public float fillAmount = 1f;
    }
}
