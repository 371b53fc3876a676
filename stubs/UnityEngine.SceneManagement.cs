// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): it keeps the scene asked for,
// which examples/Play loads at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string asked;

        public static void LoadScene(string sceneName)
        {
            asked = sceneName;
            Record.Add("scene asked: " + sceneName);
        }
    }
}
