using UnityEngine;

// This is a script that spawns new nodes that have sounds attached
// The behaviour of these nodes and their generated children,
// including the scaling factor of each spawning generation of nodes,
// the assigned sound of each node,
// and the relationship between a node's parent node and velocity or position,

public class pa_node : MonoBehaviour {

    // variables

	public GameObject node;				// a reference to the prefab node that will be spawned					
	private GameObject spawned;			// a reference for the spawned node that will later be instantiated

	private Color opaqueColor = new Color(0.125f, 0.0625f, 0f, 0.75f);				// the colour parameters if using an opaque parent node versus a transparent parent node, switched based on the mesh used for the parent. NOT USED CURRENTLY

	/// <summary>
	/// Equal to the node's size, so child spacing shrinks by half each generation.
	/// </summary>
	private float offset;				// the offset used to position the child nodes at the edges of the parent node and avoid intersection with the parent node
	private Vector3[] positions3 = new Vector3[3];		// the positions relative to the origin of the parent node that spawn the child nodes in the case of a high-tagged initial node
	private Vector3[] positions6 = new Vector3[3];		// the positions relative to the origin of the parent node that spawn the child nodes in the case of a mid-tagged initial node
	private Vector3[] positions9 = new Vector3[3];		// the positions relative to the origin of the parent node that spawn the child nodes in the case of a low-tagged initial node
	private Vector3[] positions12 = new Vector3[3];		// the positions relative to the origin of the parent node that spawn the child nodes in the case of a base node

	private string[] positions3tags = new string[3];	// the tags assigned to each child node in the case of a high-tagged initial node
	private string[] positions6tags = new string[3];	// the tags assigned to each child node in the case of a mid-tagged initial node
	private string[] positions9tags = new string[3];	// the tags assigned to each child node in the case of a low-tagged initial node
	private string[] positions12tags = new string[3];	// the tags assigned to each child node in the case of a base node

	/// <summary>
	/// Set in Start from size and applied as the child's localScale.
	/// </summary>
	private Vector3 spawnScale;			// reference for the scaling factor of the spawned child nodes, which is 1/2 of the parent node size
	private float size;					// the size value that is determined by the .lossyscale property of the parent node
	/// <summary>
	/// Only guards spawning; the sound loop is guarded separately by repeating.
	/// </summary>
	private bool triggered;				// handler to ensure nodes only generate children once
	private string tagString;			// the string used for assigning tags to child nodes

	public GameObject blankNode;		// NOT USED CURRENTLY.
	private GameObject blankSpawned;	// NOT USED CURRENTLY.

	private Renderer myRenderer;		// reference to the node's material, for which it's transparency can be changed according to the node's size
	private Color myColor;				// the node's colour parameters, which can be changed
	private float newRed;				// the specific 'red' value which can be changed if so desired
	private float newGreen;				// the specific 'green' value which can be changed if so desired
	private float newBlue;				// the specific 'blue' value which can be changed if so desired
	private float newAlpha;				// the specific "alpha' (transparency) value which can be changed if so desired
	private float myDist;				// the distance from the origin at (0, 0, 0) to the assigned node's position
	private float scaler;				// the value used for scaling
	private Vector3 myPos;				// the referenced node's position in vector space
	private float rangeMax;				// the value used for determining the maximum range of the nodes from the origin of the vector space

	public AudioSource aud; 			// the audio source of each parent node, which is referenced by the .aud variable

	public AudioClip sound1;			// reference for the audio clips that are used for the Sound Bank 1
	public AudioClip sound2;
	public AudioClip sound3;
	public AudioClip sound4;
	public AudioClip sound5;
	public AudioClip sound6;
	public AudioClip sound7;
	public AudioClip sound8;
	public AudioClip sound9;
	public AudioClip sound10;
	public AudioClip sound11;
	public AudioClip sound12;
	public AudioClip sound13;
	public AudioClip sound14;
	public AudioClip sound15;
	public AudioClip sound16;
	public AudioClip sound17;
	public AudioClip sound18;
	public AudioClip sound19;
	public AudioClip sound20;
	public AudioClip sound21;
	public AudioClip sound22;
	/// <summary>
	/// Indexed by mySoundCount, so its length and the wrap in Start must agree.
	/// </summary>
	private AudioClip[] sounds;			// a specific set of sounds and the number of sounds that are used for the Sound Bank 1 currently

	private int numberOfSounds;			// used for sound bank 1, the number of sounds used in the bank currently total 22

	private string pitchBank;			// a string representing the pitches that can be used for each sound
	private int pitchSelection;			// a value for selecting from a range of pitches
	/// <summary>
	/// Six pitches, indexed 0 to 5 by node depth.
	/// </summary>
	private float[] pitchArray = new float[6];	// an array for the possible pitches available at each sound



	/// <summary>
	/// Used as the InvokeRepeating period, so it must be greater than zero.
	/// </summary>
	private float clipLength;			// the length of the clip being played, adjusted for pitch playback speeds
	/// <summary>
	/// True while playClip is scheduled.
	/// </summary>
	private bool repeating;				// check to determine whether a node is playing repetitively

	private string soundBank;			// the referenced sound bank
	private string numberInName;		// the generation tag read from the node's name

	private int myGeneration;			// each node's generation, which is referenced from the name of the object
	private int myNodeNumber;			// each node's total number overall, which is referenced from the name of the object

	private trafficCop myTrafficCop;	// reference to the trafficCop script, which is in control of what nodes are spawned
	/// <summary>
	/// Always from 0 to 21 once Start ends.
	/// </summary>
	private int mySoundCount;			// used for cycling through each sound of a sound bank in order
	/// <summary>
	/// The volume each fading loop starts from and is restored to.
	/// </summary>
	private float origVolume;			// the original volume that a node nested inside another comes in at

	private GameObject mySpaceship;		// reference to the spaceship, which holds this script

	// initialization

	void Start() {

		// This must match a scene object name exactly, or Find returns null.
		mySpaceship = GameObject.Find("Spaceship_prefab");		// grabs the spaceship

		// Start needs an object named Container with a trafficCop on it, otherwise the counter
		// lines below throw.
		myTrafficCop = (GameObject.Find("Container")).GetComponent<trafficCop> ();	// grabs the trafficcop

		// These counters live on the shared trafficCop, so the order in which nodes run Start
		// decides which clip each one gets, not where the node sits.
		myTrafficCop.nodeCount++;	// this is a nesting counter used for counting the total number of nodes
		myTrafficCop.soundCount++;	// a counter that is incremented by 1 everytime a node is started up
									// in order for each node to provide a different sound, the sound is cycled by the node count
									// so, by the 23rd node, it will cycle back to sound 1
		mySoundCount = myTrafficCop.soundCount;

		// trafficCop starts the counter at -1, so the indices used go 0, 1, ... 21 and back to
		// 0 on the 23rd call. A node therefore always indexes inside the 22-entry sounds
		// array. Raising numberOfSounds without changing 21 here would leave the upper clips
		// unused.
		if (mySoundCount > 21) {	// a checker to make sure the value of node count does not exceed the length of the sound array
			myTrafficCop.soundCount = 0;
			mySoundCount = 0;
		}

		// The depth read from the name drives the pitch choice further down. Renaming spawned
		// nodes without keeping one "Node" per generation would shift every node's pitch.
		myNodeNumber = countOccurences ("Node", name);		// the total number of nodes

		// Takes the first run of digits in the name as the generation. The name must contain a
		// digit, otherwise int.Parse on the empty match throws and the rest of Start never runs.
		numberInName = System.Text.RegularExpressions.Regex.Match (name, @"\d+").Value; // references the generation tag in the node's name

		myGeneration = int.Parse (numberInName);	// converts the generation tag into an integer

		// doesn't have the characteristic of the others, like size determining alpha

		triggered = false;							// a check to make sure that the program only does one thing at a time
		// Only x is read, so the prefab must be scaled uniformly for size, offset and the spawn
		// scale to agree.
		size = this.transform.lossyScale.x;			// grabs the scale value and uses one value because shapes are all uniform
		// The offset equals the full size, so a child's centre sits one parent size from the
		// parent's centre.
		offset = size;								// the offset initially tracks the size, but seems to cause clipping issues due to nodes intersecting with parent nodes
													// when this is implemented in the scaling statement below
		spawnScale.x = spawnScale.y = spawnScale.z = size*0.5f; // spawn scale is half of the size of all dimensions

		positions3 [0] = new Vector3 (offset, 0, 0);	// assigns spawn locations in vector space for child nodes of a high tagged initial node
		positions3 [1] = new Vector3 (0, 0, -offset);
		positions3 [2] = new Vector3 (0, 0, offset);

		positions3tags [0] = "3";			// assigns tags between certain relative positions
		positions3tags [1] = "6";
		positions3tags [2] = "12";

		positions6 [0] = new Vector3 (offset, 0, 0);	// assigns spawn locations in vector space for child nodes of a mid tagged initial node
		positions6 [1] = new Vector3 (0, 0, -offset);
		positions6 [2] = new Vector3 (-offset, 0, 0);

		positions6tags [0] = "3";			// assigns tags between certain relative positions
		positions6tags [1] = "6";
		positions6tags [2] = "9";

		positions9[0] = new Vector3(0, 0, -offset);	// assigns spawn locations in vector space for child nodes of a low tagged initial node
		positions9[1] = new Vector3(-offset, 0, 0);
		positions9[2] = new Vector3(0, 0, offset);

		positions9tags [0] = "6";			// assigns tags between certain relative positions
		positions9tags [1] = "9";
		positions9tags [2] = "12";

		positions12 [0] = new Vector3 (offset, 0, 0);	// assigns spawn locations in vector space for child nodes of a base tagged initial node
		positions12 [1] = new Vector3 (-offset, 0, 0);
		positions12 [2] = new Vector3 (0, 0, offset);

		positions12tags [0] = "3";			// assigns tags between certain relative positions
		positions12tags [1] = "9";
		positions12tags [2] = "12";

		// color the nodes based on distance traveled

		rangeMax = 94;				// the maximum range away from the origin that a node can come into contact 
		myPos = this.transform.position;		// grabs the node's position
		// The distance from the world origin, not from the parent, sets the tint.
		myDist = Vector3.Distance (myPos, Vector3.zero);	// determines the distance from the current location to the (0, 0, 0) origin
		// For example, a distance of 47 gives 47 / 94 = 0.5, a half-green, half-opaque tint. Nodes
		// further out than 94 get values above 1.
		scaler = myDist / rangeMax;				// a scaler value that is determined by the ratio of the distance to the range

		newRed = 1f;				// new colour values for the node, which is currently orange
		newGreen = scaler;
		newBlue = 0;
		newAlpha = scaler;

		myColor.r = newRed;			// applies the colour values to the node
		myColor.g = newGreen;
		myColor.b = newBlue;
		myColor.a = newAlpha;

		myRenderer = GetComponent<Renderer> ();		// reference to the nodes colour parameters
		myRenderer.material.color = myColor;		// applies the new values
		DynamicGI.SetEmissive (myRenderer, myColor);	// gives the node a 'glow'

		Debug.Log ("scaler: " + scaler + ", color: " + myRenderer.material.color);	// error checker

		GameObject findNodeContainer = GameObject.Find ("Container");		// finds the container node, which all nodes are parented under
		// true keeps the world position and scale the node already has while it moves under
		// Container.
		transform.SetParent (findNodeContainer.transform, true);			// sets the node as a child under the container node

		// assign sound homes and the possible sounds that can be used in those homes
		// these can be set for each generation only because the instanced sounds do not have their generation
		// written into the object them, so they cannot be differentiated during Awake or Start
		// this ties each sound to a generation of nodes, otherwise it would have to be randomized during run time

		if (myGeneration == 0) {	// this is the base node generation
			soundBank = "1";
			pitchBank = "1-6";
		}

		// can use spaceship's current forward to determine up or down tags, but nodes all at one height also work

		if (myPos.y > 0) {		// this determines the set of sounds a node uses based on whether it is in front of the spaceship or behind it
			if (myGeneration == 1) {
				soundBank = "bleep";					// determines the sound bank that is used based on the node generation, taken from teh object's name
				pitchBank = "1-6";						// determines the possible pitches at which the sound plays at, sampled from a continuous range
			}			
			if (myGeneration == 2) {
				soundBank = "bird";
				pitchBank = "0.5-2b";
			}
			if (myGeneration == 3) {
				soundBank = "plastic";
				pitchBank = "0.5-2b";
			}
			if (myGeneration == 4) {
				soundBank = "arp";
				pitchBank = "1s+2s";					// determines the possible pitches at which the sound plays at, sampled from a set of discrete values
			}
			if (myGeneration == 5) {
				soundBank = "modular";
				pitchBank = "0.5-2a";
			}
			if (myGeneration == 6) {
				soundBank = "ambient_binary";
				pitchBank = "0.5-5";
			}
			if (myGeneration == 7) {
				soundBank = "tiny_bit";
				pitchBank = "1s+2s";
			}
			if (myGeneration == 8) {
				soundBank = "groove_excellent";
				pitchBank = "1s+2s";
			}
			if (myGeneration == 9) {
				soundBank = "magnifier";
				pitchBank = "1s+2s";
			}
			if (myGeneration == 10) {
				soundBank = "bell_garden";
				pitchBank = "0.125-7";
			}
			if (myGeneration == 11) {
				soundBank = "toms";
				pitchBank = "1s";						// determines the possible pitches at which the sound plays at, sampled from a set of discrete values
			}
			if (myGeneration == 12) {
				soundBank = "stick";
				pitchBank = "0.5-5";
			}

		}

		if (myPos.y < 0) {		// this determines the set of sounds a node uses based on whether it is behind the spaceship or in front of it
			if (myGeneration == 1) {
				soundBank = "walk";
				pitchBank = "0.5-5";
			}
			if (myGeneration == 2) {
				soundBank = "another_possible";
				pitchBank = "1-6";
			}
			if (myGeneration == 3) {
				soundBank = "also_possible";
				pitchBank = "123";
			}
			if (myGeneration == 4) {
				soundBank = "beta_blockers";
				pitchBank = "1s+2s";
			}
			if (myGeneration == 5) {
				soundBank = "boundary";
				pitchBank = "1s+2s";
			}
			if (myGeneration == 6) {
				soundBank = "foghorn";
				pitchBank = "1-6";
			}
			if (myGeneration == 7) {
				soundBank = "ligeti";
				pitchBank = "0.125-3";
			}
			if (myGeneration == 8) {
				soundBank = "for_philip_guston";
				pitchBank = "1-6";
			}
			if (myGeneration == 9) {
				soundBank = "forest_flower";
				pitchBank = "1-6";
			}
			if (myGeneration == 10) {
				soundBank = "cow_women";
				pitchBank = "0.5-2a";
			}
			if (myGeneration == 11) {
				soundBank = "dusk";
				pitchBank = "1s";						// determines the possible pitches at which the sound plays at, sampled from a set of discrete values
			}
			if (myGeneration == 12) {
				soundBank = "symbolic_logic";
				pitchBank = "1-6";
			}
		}

		// this section below sets the array of sounds that are available

		if (soundBank == "1") {		// each sound bank is set up and loaded here
			sound1 = (AudioClip)Resources.Load ("Sounds/1/1");
			sound2 = (AudioClip)Resources.Load ("Sounds/1/2");
			sound3 = (AudioClip)Resources.Load ("Sounds/1/3");
			sound4 = (AudioClip)Resources.Load ("Sounds/1/4");
			sound5 = (AudioClip)Resources.Load ("Sounds/1/5");
			sound6 = (AudioClip)Resources.Load ("Sounds/1/6");
			sound7 = (AudioClip)Resources.Load ("Sounds/1/7");
			sound8 = (AudioClip)Resources.Load ("Sounds/1/8");
			sound9 = (AudioClip)Resources.Load ("Sounds/1/9");
			sound10 = (AudioClip)Resources.Load ("Sounds/1/10");
			sound11 = (AudioClip)Resources.Load ("Sounds/1/11");
			sound12 = (AudioClip)Resources.Load ("Sounds/1/1");
			sound13 = (AudioClip)Resources.Load ("Sounds/1/2");
			sound14 = (AudioClip)Resources.Load ("Sounds/1/3");
			sound15 = (AudioClip)Resources.Load ("Sounds/1/4");
			sound16 = (AudioClip)Resources.Load ("Sounds/1/5");
			sound17 = (AudioClip)Resources.Load ("Sounds/1/6");
			sound18 = (AudioClip)Resources.Load ("Sounds/1/7");
			sound19 = (AudioClip)Resources.Load ("Sounds/1/8");
			sound20 = (AudioClip)Resources.Load ("Sounds/1/9");
			sound21 = (AudioClip)Resources.Load ("Sounds/1/10");
			sound22 = (AudioClip)Resources.Load ("Sounds/1/11");

		}

		else if (soundBank == "bleep") {
			sound1 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_13");
			sound3 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_12");
			sound5 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_11");
			sound7 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_10");
			sound9 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_9");
			sound11 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_8");
			sound13 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_1");
			sound15 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_9");
			sound16 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_2");
			sound17 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_8");
			sound18 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_3");
			sound19 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_7");
			sound20 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_4");
			sound21 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_6");
			sound22 = (AudioClip)Resources.Load ("Sounds/16/pa_bleep_5");
		}

		else if (soundBank == "bird") {
			sound1 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_4");
			sound3 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_3");
			sound4 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_2");
			sound5 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_5");
			sound6 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_6");
			sound7 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_7");
			sound8 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_9");
			sound9 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_8");
			sound10 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_10");
			sound11 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_13");
			sound12 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_11");
			sound13 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_14");
			sound14 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_12");
			sound15 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_15");
			sound16 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_16");
			sound17 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_17");
			sound18 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_18");
			sound19 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_19");
			sound20 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_20");
			sound21 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_21");
			sound22 = (AudioClip)Resources.Load ("Sounds/3/pa_bird_22");

		} 

		else if (soundBank == "groove_excellent") {
			sound1 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_11");
			sound3 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_10");
			sound5 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_9");
			sound7 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_7");
			sound11 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_6");
			sound13 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_5");
			sound14 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_7");
			sound15 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_5");
			sound17 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_1");
			sound19 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_2");
			sound21 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/4/pa_groove_excellent_3");
		}

		else if (soundBank == "also_possible") {
			sound1 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/5/pa_also_possible_12");
		}

		else if (soundBank == "tiny_bit") {
			sound1 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/6/pa_tiny_bit_12");
		}

		else if (soundBank == "another_possible") {
			sound1 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/7/pa_another_possible_12");
		}

		else if (soundBank == "dusk") {
			sound1 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/8/pa_dusk_12");
		}

		else if (soundBank == "symbolic_logic") {
			sound1 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_2");
			sound3 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_3");
			sound4 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_4");
			sound5 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_5");
			sound6 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_6");
			sound7 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_7");
			sound8 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_9");
			sound10 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_10");
			sound11 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_11");
			sound12 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_12");
			sound13 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_13");
			sound14 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_14");
			sound15 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_1");
			sound16 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_2");
			sound17 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_3");
			sound18 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_4");
			sound19 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_5");
			sound20 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_6");
			sound21 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_7");
			sound22 = (AudioClip)Resources.Load ("Sounds/13/pa_symbolic_logic_8");
		}

		else if (soundBank == "walk") {
			sound1 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_7");
			sound3 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_3");
			sound4 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_8");
			sound5 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_5");
			sound6 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_9");
			sound7 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_2");
			sound8 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_10");
			sound9 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_6");
			sound10 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_4");
			sound11 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_11");
			sound12 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_1");
			sound13 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_3");
			sound15 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_5");
			sound17 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_2");
			sound19 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_6");
			sound21 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_4");
			sound22 = (AudioClip)Resources.Load ("Sounds/2/pa_walk_11");
		}

		else if (soundBank == "foghorn") {
			sound1 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_2");
			sound3 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_3");
			sound4 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_4");
			sound5 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_5");
			sound6 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_6");
			sound7 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_7");
			sound8 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_9");
			sound10 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_10");
			sound11 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_11");
			sound12 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_1");
			sound13 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_2");
			sound14 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_3");
			sound15 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_4");
			sound16 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_5");
			sound17 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_6");
			sound18 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_7");
			sound19 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_8");
			sound20 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_9");
			sound21 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_10");
			sound22 = (AudioClip)Resources.Load ("Sounds/9/pa_foghorn_11");
		}

		else if (soundBank == "ambient_binary") {
			sound1 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_2");
			sound3 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_3");
			sound4 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_4");
			sound5 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_5");
			sound6 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_6");
			sound7 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_7");
			sound8 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_9");
			sound10 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_10");
			sound11 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_1");
			sound12 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_2");
			sound13 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_3");
			sound14 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_4");
			sound15 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_5");
			sound16 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_6");
			sound17 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_7");
			sound18 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_8");
			sound19 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_9");
			sound20 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_10");
			sound21 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_1");
			sound22 = (AudioClip)Resources.Load ("Sounds/10/pa_ambient_binary_2");
		}

		else if (soundBank == "beta_blockers") {
			sound1 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/11/pa_beta_blockers_12");
		}

		else if (soundBank == "boundary") {
			sound1 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_11");
			sound3 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_10");
			sound5 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_9");
			sound7 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_9");
			sound9 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_7");
			sound11 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_11");
			sound13 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_10");
			sound15 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_9");
			sound17 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_8");
			sound19 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_7");
			sound21 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/12/pa_boundary_6");
		}

		else if (soundBank == "for_philip_guston") {
			sound1 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_11");
			sound3 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_10");
			sound5 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_9");
			sound7 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_7");
			sound11 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_1");
			sound13 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_11");
			sound14 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_2");
			sound15 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_10");
			sound16 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_3");
			sound17 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_4");
			sound19 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_8");
			sound20 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_5");
			sound21 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_7");
			sound22 = (AudioClip)Resources.Load ("Sounds/14/pa_for_philip_guston_6");
		}

		else if (soundBank == "forest_flower") {
			sound1 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_12");
			sound3 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_11");
			sound5 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_10");
			sound7 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_9");
			sound9 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_8");
			sound11 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_7");
			sound13 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_1");
			sound14 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_10");
			sound15 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_2");
			sound16 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_9");
			sound17 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_3");
			sound18 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_8");
			sound19 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_4");
			sound20 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_7");
			sound21 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_5");
			sound22 = (AudioClip)Resources.Load ("Sounds/15/pa_forest_flower_6");
		}

		else if (soundBank == "plastic") {
			sound1 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/17/pa_plastic_12");
		}

		else if (soundBank == "arp") {
			sound1 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/18/pa_arp_12");
		}

		else if (soundBank == "bell_garden") {
			sound1 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_8");
			sound3 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_7");
			sound5 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_6");
			sound7 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_5");
			sound9 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_1");
			sound10 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_8");
			sound11 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_2");
			sound12 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_7");
			sound13 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_3");
			sound14 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_6");
			sound15 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_4");
			sound16 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_5");
			sound17 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_1");
			sound18 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_8");
			sound19 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_2");
			sound20 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_7");
			sound21 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_3");
			sound22 = (AudioClip)Resources.Load ("Sounds/19/pa_bell_garden_6");
		}

		else if (soundBank == "ligeti") {
			sound1 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_11");
			sound3 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_10");
			sound5 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_9");
			sound7 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_7");
			sound11 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_6");
			sound13 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_5");
			sound15 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_4");
			sound17 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_3");
			sound19 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_2");
			sound21 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/20/pa_ligeti_1");
		}

		else if (soundBank == "modular") {

			sound1 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_12");
			sound22 = (AudioClip)Resources.Load ("Sounds/21/pa_modular_11");
		}

		else if (soundBank == "toms") {
			sound1 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_18");
			sound3 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_17");
			sound5 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_16");
			sound7 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_15");
			sound9 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_14");
			sound11 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_13");
			sound13 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_12");
			sound15 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_11");
			sound17 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_10");
			sound19 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_9");
			sound21 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/22/pa_toms_8");
		}

		else if (soundBank == "stick") {
			sound1 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_5");
			sound3 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_4");
			sound5 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_3");
			sound7 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_2");
			sound9 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_1");
			sound11 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_1");
			sound12 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_5");
			sound13 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_2");
			sound14 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_4");
			sound15 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_3");
			sound16 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_3");
			sound17 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_4");
			sound18 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_2");
			sound19 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_5");
			sound20 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_1");
			sound21 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_1");
			sound22 = (AudioClip)Resources.Load ("Sounds/23/pa_stick_2");
		}

		else if (soundBank == "cow_women") {
			sound1 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_22");
			sound3 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_21");
			sound5 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_20");
			sound7 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_19");
			sound9 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_18");
			sound11 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_17");
			sound13 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_16");
			sound15 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_15");
			sound17 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_14");
			sound19 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_13");
			sound21 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/24/pa_cow_women_12");
		}

		else if (soundBank == "magnifier") {
			sound1 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_1");
			sound2 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_11");
			sound3 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_2");
			sound4 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_10");
			sound5 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_3");
			sound6 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_9");
			sound7 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_4");
			sound8 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_8");
			sound9 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_5");
			sound10 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_7");
			sound11 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_6");
			sound12 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_6");
			sound13 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_7");
			sound14 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_5");
			sound15 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_8");
			sound16 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_4");
			sound17 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_9");
			sound18 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_3");
			sound19 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_10");
			sound20 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_2");
			sound21 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_11");
			sound22 = (AudioClip)Resources.Load ("Sounds/25/pa_magnifier_1");

		}

		// The size must stay 22 to match the wrap point in the sound counter check.
		numberOfSounds = 22;
		sounds = new AudioClip[numberOfSounds];
		sounds [0] = sound1;
		sounds [1] = sound2;
		sounds [2] = sound3;
		sounds [3] = sound4;
		sounds [4] = sound5;
		sounds [5] = sound6;
		sounds [6] = sound7;
		sounds [7] = sound8;
		sounds [8] = sound9;
		sounds [9] = sound10;
		sounds [10] = sound11;
		sounds [11] = sound12;
		sounds [12] = sound13;
		sounds [13] = sound14;
		sounds [14] = sound15;
		sounds [15] = sound16;
		sounds [16] = sound17;
		sounds [17] = sound18;
		sounds [18] = sound19;
		sounds [19] = sound20;
		sounds [20] = sound21;
		sounds [21] = sound22;

		// sets the possible array of pitch values by checking the
		// node's reference string to its assigned pitch bank
		// and then grabbing those pitch values

		if (pitchBank == null) {
			pitchBank = "1s";		// a template to make all values of the array exactly 1.0 for pitch, which does not modify the sound
		}
		if (pitchBank == "1-6") {
			pitchArray [0] = 1;
			pitchArray [1] = 2;
			pitchArray [2] = 3;
			pitchArray [3] = 4;
			pitchArray [4] = 5;
			pitchArray [5] = 6;
		} else if (pitchBank == "0.5-5") {
			pitchArray [0] = 0.5f;
			pitchArray [1] = 1;
			pitchArray [2] = 2;
			pitchArray [3] = 3;
			pitchArray [4] = 4;
			pitchArray [5] = 5;
		} else if (pitchBank == "0.5-2a") {
			pitchArray [0] = 0.5f;
			pitchArray [1] = 1;
			pitchArray [2] = 1;
			pitchArray [3] = 1.25f;
			pitchArray [4] = 1.5f;
			pitchArray [5] = 2;
		} else if (pitchBank == "0.5-2b") {
			pitchArray [0] = 0.5f;
			pitchArray [1] = 0.5f;
			pitchArray [2] = 1;
			pitchArray [3] = 1;
			pitchArray [4] = 1;
			pitchArray [5] = 2;
		} else if (pitchBank == "0.125-7") {
			pitchArray [0] = 0.125f;
			pitchArray [1] = 0.25f;
			pitchArray [2] = 1;
			pitchArray [3] = 3;
			pitchArray [4] = 5;
			pitchArray [5] = 7;
		}  else if (pitchBank == "1s") {
			pitchArray [0] = 1f;
			pitchArray [1] = 1;
			pitchArray [2] = 1;
			pitchArray [3] = 1;
			pitchArray [4] = 1;
			pitchArray [5] = 1;
		} else if (pitchBank == "1s+2s") {
			pitchArray [0] = 1f;
			pitchArray [1] = 2;
			pitchArray [2] = 1;
			pitchArray [3] = 2;
			pitchArray [4] = 1;
			pitchArray [5] = 2;
		} else if (pitchBank == "123") {
			// Ratios of the base pitch; index 0 always plays the clip unchanged.
			pitchArray [0] = 1f;
			pitchArray [1] = 1.333f;
			pitchArray [2] = 1.666f;
			pitchArray [3] = 2;
			pitchArray [4] = 2.083f;
			pitchArray [5] = 3;
		}
		 else if (pitchBank == "0.125-3") {
			pitchArray [0] = 0.125f;
			pitchArray [1] = 0.25f;
			pitchArray [2] = 0.5f;
			pitchArray [3] = 1;
			pitchArray [4] = 2;
			pitchArray [5] = 3;
		}

		// the node number is then checked and an appropriate pitch is assigned to a node based on its number
		// nodes of the first generation all are 1.0, with the first node a pitch of 1.0 first, then the left and right
		// follow behind with two times the pitch, and the back node following at three times the pitch

		if (myNodeNumber == 0) {
			pitchSelection = 0;
		}
		if (myNodeNumber == 1 || myNodeNumber == 2) {
			pitchSelection = 1;
		}
		if (myNodeNumber == 3 || myNodeNumber == 4) {
			pitchSelection = 2;
		}
		if (myNodeNumber == 5) {
			pitchSelection = 3;
		}
		if (myNodeNumber == 6) {
			pitchSelection = 4;
		}
		if (myNodeNumber >= 7) {
			pitchSelection = 5;
		}

		// The source is created here at runtime, so any AudioSource set in the inspector is
		// replaced by this one through the aud field.
		aud = gameObject.AddComponent<AudioSource> ();		// each node has an audio source attached
															// to avoid parenting them, which requires a lot more work

		aud.clip = sounds[mySoundCount];					// the sound is created
															// the sound is cycled through based on the number of sounds a sound bank has

		aud.pitch = pitchArray [pitchSelection];			// the node is given its specific pitch from the nested array, selected by the node number
		// Sound only starts from OnTriggerEnter, never at spawn time.
		aud.playOnAwake = false;							// this prevents overlapping sounds from occurring between parent and child nodes
		// With spatialBlend 1 the sound is fully 3D, so it is only heard within this range.
		aud.maxDistance = 55;								// the maximum distance by which a node will cease to be heard at all

		// The quiet radius around the source scales with the node. Both branches meet at 32 units:
		// a size of 8 gives 8 * 4 = 32 and a size of 4 gives 4 * 8 = 32. A size of 2 gives 16.
		if (size >= 8f) {									// determines the 'empty' distance in which the node will start to play
															// this is required so the nested child nodes do not overlap with their parent, causing
															// a double sound
			aud.minDistance = size * 4;

		} else if (size < 8f) {
			aud.minDistance = size * 8;
		}
		aud.loop = false;
		aud.volume = 0.95f;
		// Doppler is off, so moving through nodes does not bend the chosen pitch.
		aud.dopplerLevel = 0;
		aud.spatialBlend = 1;
	
		// clipLength becomes the repeat period for playClip, so it must be positive, and aud.clip
		// must be a loaded clip here because its length is read. For example, a 2 s clip at pitch
		// 0.5 repeats every 4 s. At pitch 2 it repeats every 4 s as well (2 * 2), leaving a gap
		// because it only takes 1 s to play. At pitch 5 it repeats every 8 s.
		if (aud.pitch <= 1) {
			clipLength = aud.clip.length / aud.pitch;
			// Lower pitches start louder. Each repeat lowers the volume by 0.125 until it drops
			// under 0.09, so 0.8 gives five audible plays (0.675 down to 0.175), 0.6 gives four,
			// and 0.5 gives three.
			origVolume = 0.8f;
			aud.volume = origVolume;
		} else if (aud.pitch <= 3 && aud.pitch > 1) {
			clipLength = aud.clip.length * 2;
			origVolume = 0.6f;
			aud.volume = origVolume;
		} else if (aud.pitch > 3) {
			clipLength = aud.clip.length * 4;
			origVolume = 0.5f;
			aud.volume = origVolume;
		}



	}

    // triggers

	void OnTriggerEnter(Collider trigger) {		// this triggers a node to do something if the spaceship collider enters into the parent node

		// Entering while the loop already runs restarts it from the starting volume, so each pass
		// through a node gives a full fading sequence.
		if (repeating == false) {
			repeating = true;
			InvokeRepeating ("playClip", 0f, clipLength);
		} else if (repeating == true) {
			CancelInvoke ("playClip");
			aud.Stop ();
			aud.volume = origVolume;
			// Set to true again so that a later entry still takes this restart branch.
			repeating = true;
			InvokeRepeating ("playClip", 0f, clipLength);
		}
		
		// Each generation is half the size of its parent, so this threshold limits the depth. For
		// example, a size of 8 spawns down through 0.25 and stops at 0.125, after six halvings.
		if (size > 0.125 && triggered == false) {		// another check to prevent the node from spawning more children because it has infinite size

			// The flag is set before spawning so that later entries only replay the sound and
			// never spawn a second set of children.
			triggered = true;

			// The tag decides which three offsets and child tags are used. A node whose tag is not
			// 3, 6, 9 or 12 spawns nothing but still sets triggered. Each assigned tag must be
			// defined in the project or setting it throws.
			if (tag == "3") {							// a child node spawner based on the parent node's tag

				for (int i = 0; i < 3; i++) {
					// Children are placed relative to myPos as it was read in Start, not the
					// current position. Each offset is one parent size away along x or z.
					spawned = (GameObject)Instantiate (node, myPos + positions3 [i], Quaternion.identity);
					// Half the parent size, so each generation halves. The child runs its own
					// Start after this and reads its lossyScale from that.
					spawned.transform.localScale = spawnScale;
					tagString = positions3tags [i];
					spawned.tag = tagString;
					// Appending " Node" is what gives the child a depth one higher than its parent
					// in countOccurences.
					spawned.name = name + " Node";
				}
			}

			if (tag == "6") {

				for (int i = 0; i < 3; i++) {
					spawned = (GameObject)Instantiate (node, myPos + positions6 [i], Quaternion.identity);
					spawned.transform.localScale = spawnScale;
					tagString = positions6tags [i];
					spawned.tag = tagString;
					spawned.name = name + " Node";
				}
			}

			if (tag == "9") {

				for (int i = 0; i < 3; i++) {
					spawned = (GameObject)Instantiate (node, myPos + positions9 [i], Quaternion.identity);
					spawned.transform.localScale = spawnScale;
					tagString = positions9tags [i];
					spawned.tag = tagString;

					spawned.name = name + " Node";
				}
			}

			if (tag == "12") {

				for (int i = 0; i < 3; i++) {
						spawned = (GameObject)Instantiate(node, myPos + positions12[i], Quaternion.identity);
						spawned.transform.localScale = spawnScale;
						tagString = positions12tags[i];
						spawned.tag = tagString;
						spawned.name = name + " Node ";
				}
			}
		}
	}

	/// <summary>
	/// Runs on the InvokeRepeating timer set from clipLength. Each call lowers the volume first and
	/// then restarts the clip, so every repeat is quieter than the one before.
	/// </summary>
	void playClip() {					// this is triggered instead of just playing the audio file frame by frame, so the audio file is played at
										// the intended speed
		aud.volume -= 0.125f;
	
		aud.Play ();

		// Once the volume falls under 0.09 the loop ends and the volume is reset. This also clears
		// repeating, so the next entry starts a fresh loop instead of a restart.
		if (aud.volume < 0.09f) {
			repeating = false;
			aud.Stop ();
			aud.volume = origVolume;
			CancelInvoke ("playClip");

		}
	}

	// Update is called once per frame
	void Update () {
	}

	// checks the number of nodes at a particular node since this script is attached to every node individually

	private int countOccurences(string needle, string haystack) { 
		// Counts non-overlapping copies of needle in haystack by how much shorter the string gets
		// once they are removed. Each spawned child gets the parent's name plus " Node", so this
		// count is the node's depth. For example, "X Node Node" has length 11, becomes "X "
		// (length 3) after removal, and (11 - 3) / 4 = 2. A trailing space after "Node" does not
		// change the count.
		return (haystack.Length - haystack.Replace (needle, string.Empty).Length) / needle.Length; 
	}

}
