using UnityEngine;

/// <summary>
/// Keeps counters for other scripts to read and change.
/// </summary>
public class trafficCop : MonoBehaviour {
	public int nodeCount;
	public int soundCount;
	// Use this for initialization
	void Start () {
		nodeCount = 0;
		soundCount = -1;
	}
	
	// Update is called once per frame
	void Update () {
		// soundCount wraps to 0 after exceeding 21, so readers see 0 to 22.
		if (soundCount > 21) {
				soundCount = 0;
		}
	}
}
