/*
 * On its first trigger contact, a stem spawns four nodes around its own position and, while it is
 * larger than 1.3, one smaller stem that continues away from the origin on y, so stems repeat
 * outward until they shrink past that size. Start reads the generation from the name and records
 * the position that the spawns are placed around.
 */
using UnityEngine;
using System.Text.RegularExpressions;

public class pa_stem_node : MonoBehaviour {
	public GameObject node;
	public GameObject stemNode;
	private GameObject spawned;
	
	private float offset;
	private Vector3 spawnScale = new Vector3();
	private float size;
	private bool triggered;
	private Vector3 pos;
	private string tagString;

	private Vector3 myPos;
	private string numberInName;
	private	int myGeneration;
	// Use this for initialization
	void Start () {
		// The first run of digits in the name, plus one, is the next generation: 'Stem 1' gives 2,
		// which names the child 'Stem 2'; a name with no digits makes int.Parse throw.
		numberInName = Regex.Match(this.name, @"\d+").Value;
		myGeneration = int.Parse (numberInName)+1;
		triggered = false;
		size = transform.lossyScale.x;
		offset = size;
		spawnScale.x = spawnScale.y = spawnScale.z = size * .5f;
		myPos = transform.position;
		GameObject container = GameObject.Find ("Container");
		// Passing true keeps the world position, so myPos, taken just before, still matches.
		transform.SetParent (container.transform, true);

	}
	
	void OnTriggerEnter(Collider trigger){
		if (!triggered) {
			triggered = true;
			for (int i = 1; i < 5; i++) {
				if (i == 1) {
					pos = new Vector3 (offset, 0, 0);
					tagString = "3";
				}
				if (i == 2) {
					pos = new Vector3 (-offset, 0, 0);
					tagString = "9";
				}
				if (i == 3) {
					pos = new Vector3 (0, 0, offset);
					tagString = "12";
				}
				if (i == 4) {
					pos = new Vector3 (0, 0, -offset);
					tagString = "6";
				}
				pos = pos + myPos;
				
				spawned = (GameObject)Instantiate (node, pos, Quaternion.identity);
				spawned.transform.localScale = spawnScale;
				spawned.tag = tagString;
				spawned.name = this.name + " Node ";
			}
			// With unscaled parents, a stem of size 2 spawns one of 1.5, which spawns one of
			// 1.125, which spawns none.
			if (size > 1.3f) {
				if (myPos.y > 0) {
					pos = new Vector3 (0, offset * .75f, 0);
				} else if (myPos.y < 0) {
					pos = new Vector3 (0, -offset * .75f, 0);
				}
				pos = pos + myPos;
				spawned = (GameObject)Instantiate (stemNode, pos, Quaternion.identity);
				spawnScale.x = spawnScale.y = spawnScale.z = size * .75f;
				spawned.transform.localScale = spawnScale; 
				spawned.name = "Stem " + myGeneration;
			}
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
