// Stand-in for UnityEngine.SceneManagement: a load is carried out at the end of the frame by the
// engine (Engine.cs), which destroys the old scene's objects and has the host build the new one.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public Scene(string name) { this.name = name; }
        public string name { get; }
        public bool isLoaded => name == Engine.ActiveSceneName;
        public int buildIndex => System.Linq.Enumerable.ToList(Engine.SceneNames).IndexOf(name);
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene(Engine.ActiveSceneName);
        public static void LoadScene(string name) => Engine.RequestScene(name);
        public static void LoadScene(string name, LoadSceneMode mode) => Engine.RequestScene(name);
        public static AsyncOperation LoadSceneAsync(string name) => Engine.RequestScene(name);
        public static AsyncOperation LoadSceneAsync(string name, LoadSceneMode mode) => Engine.RequestScene(name);
    }
}
