/*
 * Removes its own game object time_to_destroy seconds after Main runs.
 */
using UnityEngine;

[System.Serializable]
public class Destroy : MonoBehaviour
{
    public int time_to_destroy;

    public virtual void Main()
    {
        Object.Destroy(gameObject,time_to_destroy);
    }
}
