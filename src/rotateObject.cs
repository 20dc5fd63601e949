using UnityEngine;

public class rotateObject : MonoBehaviour {
	private Vector3 rotateAxis = new Vector3(1, 1, 1);

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Turns about one degree per second on each local axis.
		transform.Rotate(rotateAxis * Time.deltaTime, Space.Self); 
	}
}
