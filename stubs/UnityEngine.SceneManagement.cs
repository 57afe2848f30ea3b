// Stand-in for Unity's SceneManager: a load asked for here happens at the end of the current frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Host.pendingScene = sceneName;
    }
}
