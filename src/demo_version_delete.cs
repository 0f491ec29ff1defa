/*
 * At start, destroys its own game object when the stored PlayerPrefs integer "demo" is 1.
 */
using UnityEngine;

[System.Serializable]
public class demo_version_delete : MonoBehaviour
{
    public int demo;

    public virtual void Start()
    {
		demo = PlayerPrefs.GetInt("demo");

		if (demo == 1)
		{
			Object.Destroy(gameObject);
		}
    }

    public virtual void Main()
    {
    }
}
