/*
 * Turns off the sibling Water component at startup on single-core processors.
 */
using UnityEngine;

[System.Serializable]
public class On_1Core_delete_water : MonoBehaviour {
	public Water script;
	public void Awake() {
		if (SystemInfo.processorCount == 1) {
			script = GetComponent<Water>();
			script.enabled = false;
		}
	}
}
