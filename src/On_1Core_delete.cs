/*
 * Removes its whole game object at startup on single-core processors.
 */
using UnityEngine;

[System.Serializable]
public class On_1Core_delete : MonoBehaviour {
	public void Awake() {
		if (SystemInfo.processorCount == 1) {
			UnityEngine.Object.DestroyObject(gameObject);
		}
	}
}
