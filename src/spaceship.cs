/*
 * Moves and turns the object every frame from keyboard axes, with the Alt keys scaling speed and
 * Space, R and Z switching to turning, straightening and homing; the else-if chain lets only one
 * of these act per frame.
 */
using UnityEngine;

public class spaceship : MonoBehaviour {
	private Vector3 targetPos;
	private float speed = 1f;
	private Vector3 moveDirection = Vector3.zero;
	private Quaternion target = Quaternion.Euler(0, 0, 0);
	private float smooth = 2f;

	// Use this for initialization
	void Start () {
		targetPos = new Vector3 (0, 0, 0);
	}
	
	// Update is called once per frame
	void Update () {
		// Holding left Alt multiplies speed by 5 and right Alt by 0.1; releasing either sets speed
		// back to the starting 1.
		if (Input.GetKeyDown (KeyCode.LeftAlt)) {
			// Speed compounds: holding left Alt and then pressing right Alt gives 5 × 0.1 = 0.5.
			speed = speed * 5;
		} 
		if (Input.GetKeyUp (KeyCode.LeftAlt)) {
			speed = 1;
		} 
		if (Input.GetKeyDown (KeyCode.RightAlt)) {
			speed = speed * .1f;
		} 
		if (Input.GetKeyUp (KeyCode.RightAlt)) {
			speed = 1;
		} 

		if (Input.GetKey (KeyCode.Space)) {
			if (Input.GetAxis ("Forward") > 0) {
				// Each Rotate turns one degree per frame about a world axis, so the turn rate
				// follows the frame rate.
				transform.Rotate (Vector3.up, Space.World);
			}
			
			if (Input.GetAxis ("Forward") < 0) {
				transform.Rotate (-Vector3.up, Space.World);
				moveDirection = targetPos;
			}
			
			if (Input.GetAxis ("Vertical") > 0) {
				transform.Rotate (Vector3.right, Space.World);
				moveDirection = targetPos;
			}
			
			if (Input.GetAxis ("Vertical") < 0) {
				transform.Rotate (Vector3.left, Space.World);
				moveDirection = targetPos;
			}
		}

		else if (Input.GetKeyUp (KeyCode.Space)) {
			moveDirection = new Vector3 (Input.GetAxis ("Forward") , Input.GetAxis ("Horizontal"), Input.GetAxis ("Vertical"));
			moveDirection *= speed;
			transform.Translate (moveDirection);
			}
		else if(Input.GetKey(KeyCode.R)){
			// Eases rotation toward identity by Time.deltaTime × 2 of the remaining angle each
			// frame, about 3% at 60 fps.
			transform.rotation = Quaternion.Slerp (transform.rotation, target, Time.deltaTime * smooth);
		}
		else if(Input.GetKeyUp(KeyCode.R)){}
		else if(Input.GetKey(KeyCode.Z)){
			transform.position = Vector3.Lerp (transform.position, targetPos, Time.deltaTime * smooth);
		}

		else {
			// Translate works in local space, so Forward moves along the object's x, Horizontal
			// along its y and Vertical along its z.
			moveDirection = new Vector3 (Input.GetAxis ("Forward"), Input.GetAxis ("Horizontal"), Input.GetAxis ("Vertical"));
			moveDirection *= speed;
			transform.Translate (moveDirection);
		}

	}
}
