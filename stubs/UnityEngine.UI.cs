// Stand-in for Unity's UI Text, and the scene namespace that the scripts' using lines name.
namespace UnityEngine.UI
{
    public class Text : Behaviour { public string text; }
}

namespace UnityEngine.SceneManagement { }
