// Stand-in for the Unity engine: LoadScene asks the engine for a scene, which it loads at the end
// of the frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.next = sceneName;
        }
    }
}
