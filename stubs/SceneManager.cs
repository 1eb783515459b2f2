// A plain stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static void LoadScene(string name) { Engine.objects.Clear(); Engine.load(name); }
}
