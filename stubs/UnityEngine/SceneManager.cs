// Stand-in for the Unity engine's SceneManager: the load happens at the end of the frame (Engine.Frame),
// with the scene that the host registered for the build index.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.pendingScene = sceneBuildIndex;
    }
}
