// Stand-in for the UI Extensions scroll snap, which no registry here serves: only the members that
// the main menu reads.
namespace UnityEngine.UI.Extensions
{
    /// <summary>A horizontal strip of pages that snaps one page into view at a time.</summary>
    public class HorizontalScrollSnap : MonoBehaviour
    {
        /// <summary>The Transform that holds the pages, one child each.</summary>
        public Transform ScreensContainer;

        /// <summary>Entry i is the container position that brings page i into view.</summary>
        public Vector3[] PositionsLevels;

        private void Awake()
        {
            Vector3 start = ScreensContainer.localPosition;
            PositionsLevels = new Vector3[ScreensContainer.childCount];
            for (int i = 0; i < PositionsLevels.Length; i++)
                PositionsLevels[i] = new Vector3(start.x - ScreensContainer.GetChild(i).localPosition.x, start.y, start.z);
        }
    }
}
