// Stand-in for the Unity engine's scene loading (UnityEngine.SceneManagement): it records the scene
// asked for, which the player loads after the click that asked.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int requested = -1;

        public static void LoadScene(int sceneBuildIndex) { requested = sceneBuildIndex; }
    }
}
