/*
 * Moves the player's CharacterController in one of two modes, chosen by the static CanRemove. One
 * is keyboard walking relative to the camera, with gravity and jumping. The other is a fixed ride
 * along MoveVector. Hitting or entering objects with certain names switches modes and sets the
 * ride vector, so those names act as the start and end markers of each ride. UICtrl also writes
 * CanRemove.
 */
using UnityEngine;

public class ctrl : MonoBehaviour
{

    public float mKeyStrokeMoveStep = 2.0f;
    public GameObject cam;
    CharacterController controller;
    Vector3 mMoveDir;


    /// <summary>
    /// Static, so every ctrl instance shares this value and other classes can set it.
    /// </summary>
    public static bool CanRemove = false;
    public bool isOnStairsUp;
    public bool isOnStarisDown;
    public Vector3 MoveVector = Vector3.zero;

    // Use this for initialization
    void Start()
    {
        controller = GetComponent<CharacterController>();
    }

    void Update()
    {
        if (!CanRemove)
        {
            // This local hides the MoveVector field, so walking never changes the ride vector.
            Vector3 MoveVector = Vector3.zero;
            if (Input.GetKey(KeyCode.W))
            {
                // A step of 2 times 100 gives 200 units per second along the camera's forward
                // direction; holding shift doubles it.
                MoveVector += mKeyStrokeMoveStep * Time.deltaTime * cam.transform.forward * 100;
            }
            if (Input.GetKey(KeyCode.S))
            {
                MoveVector += mKeyStrokeMoveStep * Time.deltaTime * cam.transform.forward * -100;
            }
            if (Input.GetKey(KeyCode.D))
            {
                MoveVector += mKeyStrokeMoveStep * Time.deltaTime * cam.transform.right * 100;
            }
            if (Input.GetKey(KeyCode.A))
            {
                MoveVector += mKeyStrokeMoveStep * Time.deltaTime * cam.transform.right * -100;
            }
            // The speed changes only on the frames where shift is pressed or released. A release
            // that happens during a ride is missed, and the step stays at 4.
            if (Input.GetKeyDown(KeyCode.LeftShift))
            {
                mKeyStrokeMoveStep = 4.0f;
            }
            if (Input.GetKeyUp(KeyCode.LeftShift))
            {
                mKeyStrokeMoveStep = 2.0f;
            }
            if (Input.GetKey(KeyCode.Space))
            {
                // Each frame with space held adds 8 units, not scaled by deltaTime.
                MoveVector.y += 8.0f;
            }
            // Gravity removes 200 times deltaTime. At 60 frames per second that is about 3.3 per
            // frame, so holding space still nets about 4.7 upward.
            MoveVector.y -= 200 * Time.deltaTime;
            // The camera-relative vector is rotated again by this object's rotation before the
            // move.
            mMoveDir = transform.rotation * MoveVector;
            controller.Move(mMoveDir);
        }
        //use ladder
        else
        {
            // Moves by the whole field vector each frame, through the controller so that its hits
            // still end the ride; not scaled by deltaTime, so ride speed depends on frame rate.
            controller.Move(transform.rotation * MoveVector);

        }

    }
    void OnControllerColliderHit(ControllerColliderHit hit)
    {
        // The diantiD-1a collider starts an upward ride, and diantiD-1b ends it.
        if (hit.gameObject.name == "diantiD-1a")
        {
            CanRemove = true;
            MoveVector = new Vector3(5.0f, 2.2f, 0);
        }
        if (hit.gameObject.name == "diantiD-1b")
        {
            CanRemove = false;

        }

    }
    /// <summary>
    /// For trigger volumes, the diantiB-1a and diantiD-a names start rides with the vectors set
    /// here. diantiB-1b, diantiB-2a and diantiD-b end them, and diantiB-2b starts a downward ride.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.name == "diantiB-1a")
        {
            CanRemove = true;
            MoveVector = new Vector3(-5.0f, 2.2f, 0);
        }

        if (other.name == "diantiB-1b")
        {
            CanRemove = false;

        }
        if (other.name == "diantiB-2a")
        {

            CanRemove = false;

        }
        if (other.name == "diantiB-2b")
        {
            CanRemove = true;
            MoveVector = new Vector3(5.0f, -2.2f, 0);

        }
        if (other.name == "diantiD-a")
        {
            CanRemove = true;
            MoveVector = new Vector3(5.0f, 2.2f, 0);

        }
        if (other.name == "diantiD-b")
        {

            CanRemove = false;

        }

    }



}
