// Stand-in for the standard assets' water effect (a renderer effect, not rebuilt): a component
// that can be switched off and draws nothing.
public class Water : UnityEngine.MonoBehaviour
{
}
