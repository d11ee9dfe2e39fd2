// Stand-in for the Unity engine, which is not on these machines: only the members that the game's
// scripts call. No scene files exist here, so loading a scene records its name.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static string activeScene;

        public static void LoadScene(string sceneName) => activeScene = sceneName;

        public static Scene GetActiveScene() => new Scene { name = activeScene };
    }
}
