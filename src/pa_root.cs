/*
 * When something first enters this object's trigger, it spawns four small nodes around it and two
 * stems above and below, and then never spawns again. Start must run first because it fixes the
 * name, the size and the node scale the spawn uses.
 */
using UnityEngine;

public class pa_root : MonoBehaviour {
	public GameObject node;
	public GameObject stemNode;
	private GameObject spawned;

	private float offset;
	private Vector3 spawnScale = new Vector3();
	private float size;
	private bool triggered;
	private Vector3 pos;
	private string tagString;

	// Use this for initialization
	void Start () {
		this.name = "Stem 0";
		triggered = false;
		size = transform.lossyScale.x;
		offset = size;
		spawnScale.x = spawnScale.y = spawnScale.z = size * .5f;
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
							
				// Positions are used as given, not added to this object's position; with size 2,
				// nodes land at x or z of ±2 with scale 1.
				spawned = (GameObject)Instantiate (node, pos, Quaternion.identity);
				spawned.transform.localScale = spawnScale;
				spawned.tag = tagString;
				spawned.name = this.name + " Node ";
			}

			for (int i = 0; i < 2; i++) {
						if (i == 0) {
									pos = new Vector3 (0, offset * .75f, 0);
							}
						if (i == 1) {
									pos = new Vector3 (0, -offset * .75f, 0);
							}
						
						spawned = (GameObject)Instantiate (stemNode, pos, Quaternion.identity);
						// Stems get three quarters of this object's size, for example 1.5 at y
						// ±1.5 for size 2, and are numbered as generation 1.
						spawnScale.x = spawnScale.y = spawnScale.z = size * .75f;
						spawned.transform.localScale = spawnScale;
						spawned.name = "Stem 1";
			}		
		}

	}
	// Update is called once per frame
	void Update () {
	
	}
}
