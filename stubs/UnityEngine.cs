// Plain stand-in for Unity: only the members this project uses.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        /// <summary>
        /// This is a writable field here, while in Unity activeSelf is a read-only property that
        /// only SetActive changes.
        /// </summary>
        public bool activeSelf;

        public void SetActive( bool value )
        {
            activeSelf = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class InputField
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        public static void LoadScene( string sceneName )
        {
            // This stub only prints the name, while Unity's LoadScene loads the named scene.
            System.Console.WriteLine( "Loading " + sceneName );
        }
    }
}
