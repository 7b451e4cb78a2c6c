// Stand-in for UnityEngine, the game engine that runs Valheim (not rebuilt here): only the base class of
// BepInEx's BaseUnityPlugin. The host (see example/) creates the plugin and calls Awake() and OnDestroy() as Unity would.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
