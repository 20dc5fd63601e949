/*
 * Moves and turns the object each frame from keyboard input through its CharacterController. Held
 * keys change speed, spin the ship, or ease it toward the target rotation and position. The input
 * vector is then turned from local to world space, scaled, and passed to Move.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(CharacterController))]
public class spaceship_nav : MonoBehaviour
{

    public float speed = 5.0f;
    private Vector3 moveDirection = Vector3.zero;
    public Quaternion target = Quaternion.Euler(0, 0, 0);
    public Vector3 targetPos = new Vector3(0, 0, 0);
    public float smooth = 2.0f;

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.LeftAlt))
        {
            // Holding LeftAlt raises speed from 5 to 25, and RightAlt lowers it to 0.5. Releasing
            // either key sets speed back to 5.
            speed *= 5;
        }

        if (Input.GetKeyUp(KeyCode.LeftAlt))
        {
            speed = 5.0f;
        }

        if (Input.GetKeyDown(KeyCode.RightAlt))
        {
            speed *= 0.1f;
        }

        if (Input.GetKeyUp(KeyCode.RightAlt))
        {
            speed = 5.0f;
        }

        // The vector stays in local axes until TransformDirection below converts it to world
        // space.
        moveDirection = new Vector3(Input.GetAxis("Forward"), Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));

        if (Input.GetKey(KeyCode.Space))
        {
            transform.Rotate(Vector3.up, Input.GetAxisRaw("Forward"));
            transform.Rotate(Vector3.right, Input.GetAxisRaw("Vertical"));
        }


        if (Input.GetKey(KeyCode.R))
        {
            // Each frame closes deltaTime times smooth of the remaining gap. With smooth at 2 and
            // 60 fps, that is about 1/30 of the gap.
            transform.rotation = Quaternion.Slerp(transform.rotation, target, Time.deltaTime * smooth);
        }

        if (Input.GetKey(KeyCode.Z))
        {
            transform.position = Vector3.Lerp(transform.position, targetPos, Time.deltaTime * smooth);
        }

        moveDirection = transform.TransformDirection(moveDirection);
        moveDirection *= speed;

        CharacterController controller = (CharacterController)GetComponent(typeof(CharacterController));
        // Multiplying by deltaTime makes speed a per-second rate.
        controller.Move(moveDirection * Time.deltaTime);
    }
}
