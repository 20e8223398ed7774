/*
 * When something enters this object's trigger, switches pairs of arc objects between two fixed
 * world orientations. The branch is picked only by the name of the assigned Marker, not by what
 * entered: a name ending in a gives a pair one pose, and the matching b name gives the other.
 * Every arc is looked up by name with GameObject.Find on each entry. If that name is not found
 * among active objects, Find returns null and the rotation write throws. A Marker name that
 * matches no branch changes nothing.
 */
using UnityEngine;

public class ArcSwitcher : MonoBehaviour {
/// <summary>
/// Must be assigned before any trigger fires, because its name is read by every check; only the
/// name is used.
/// </summary>
public GameObject Marker;
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// The entering collider is never inspected, so any object passing through starts the switch.
    /// The checks are separate ifs, all tested on each entry.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Group 1: b gives the first arc (0, 0.7, 0, -0.7) and the second (0, 0.7, 0, 0.7), and a
        // swaps them. With x and z zero and y and w near sin 45°, each value is roughly a quarter
        // turn about Y, in opposite directions.
        if (Marker.name == "zhaji1-1b")
        {
            // Assigning transform.rotation sets the world orientation outright, whatever rotation
            // the parent has.
            GameObject.Find("Arc001").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
            GameObject.Find("Arc002").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);

        }
        if (Marker.name == "zhaji1-1a")
        {
            GameObject.Find("Arc001").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
            GameObject.Find("Arc002").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
        }

        // Arc004 takes the first role here and Arc003 the second, under the same b/a rule.
        if (Marker.name == "zhaji1-2b")
        {
            GameObject.Find("Arc004").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
            GameObject.Find("Arc003").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
        }
        if (Marker.name == "zhaji1-2a")
        {
            GameObject.Find("Arc004").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
            GameObject.Find("Arc003").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
        }

        if (Marker.name == "zhaji1-3b")
        {
            GameObject.Find("Arc005").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
            GameObject.Find("Arc006").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
        }
        if (Marker.name == "zhaji1-3a")
        {
            GameObject.Find("Arc005").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
            GameObject.Find("Arc006").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
        }

        // These repeat the group 1 checks above with the same values. Because they run later, they
        // decide the result if the two copies ever differ.
        if (Marker.name == "zhaji1-1b")
        {
            GameObject.Find("Arc001").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
            GameObject.Find("Arc002").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);

        }
        if (Marker.name == "zhaji1-1a")
        {
            GameObject.Find("Arc001").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
            GameObject.Find("Arc002").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
        }

        if (Marker.name == "zhaji1-2b")
        {
            GameObject.Find("Arc004").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
            GameObject.Find("Arc003").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
        }
        if (Marker.name == "zhaji1-2a")
        {
            GameObject.Find("Arc004").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
            GameObject.Find("Arc003").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
        }

        if (Marker.name == "zhaji1-3b")
        {
            GameObject.Find("Arc005").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
            GameObject.Find("Arc006").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
        }
        if (Marker.name == "zhaji1-3a")
        {
            GameObject.Find("Arc005").transform.rotation = new Quaternion(0, 0.7f, 0, 0.7f);
            GameObject.Find("Arc006").transform.rotation = new Quaternion(0, 0.7f, 0, -0.7f);
        }

        // Group 2: b adds 0.2 to the second and fourth components of the a pose. The a pose, such
        // as (0.7, 0, -0.7, 0), is roughly a half turn about the axis between +X and -Z.
        if (Marker.name == "zhaji2-1b")
        {
            GameObject.Find("Arc007").transform.rotation = new Quaternion(0.7f, 0.2f, -0.7f, -0.2f);
            GameObject.Find("Arc008").transform.rotation = new Quaternion(-0.7f, -0.2f, -0.7f, -0.2f);
        }
        if (Marker.name == "zhaji2-1a")
        {
            GameObject.Find("Arc007").transform.rotation = new Quaternion(0.7f, 0, -0.7f, 0);
            GameObject.Find("Arc008").transform.rotation = new Quaternion(-0.7f, 0, -0.7f, 0);
        }

        if (Marker.name == "zhaji2-2b")
        {
            GameObject.Find("Arc010").transform.rotation = new Quaternion(0.7f, 0.2f, -0.7f, -0.2f);
            GameObject.Find("Arc011").transform.rotation = new Quaternion(-0.7f, -0.2f, -0.7f, -0.2f);
        }
        if (Marker.name == "zhaji2-2a")
        {
            GameObject.Find("Arc010").transform.rotation = new Quaternion(0.7f, 0, -0.7f, 0);
            GameObject.Find("Arc011").transform.rotation = new Quaternion(-0.7f, 0, -0.7f, 0);
        }

        if (Marker.name == "zhaji2-3a")
        {
            GameObject.Find("Arc009").transform.rotation = new Quaternion(0.7f, 0, -0.7f, 0);
            GameObject.Find("Arc012").transform.rotation = new Quaternion(-0.7f, 0, -0.7f, 0);
        }
        if (Marker.name == "zhaji2-3b")
        {
            GameObject.Find("Arc009").transform.rotation = new Quaternion(0.7f, 0.2f, -0.7f, -0.2f);
            GameObject.Find("Arc012").transform.rotation = new Quaternion(-0.7f, -0.2f, -0.7f, -0.2f);
        }

        //3

        if (Marker.name == "zhaji3-1a")
        {
            // Group 3, pose a: the same bases as pose b below, with 0.2 parts added, so these arcs
            // sit tilted off the b orientation.
            GameObject.Find("Arc016").transform.rotation = new Quaternion(0.2f, -1, 0, 0);
            GameObject.Find("Arc017").transform.rotation = new Quaternion(0, 0, -0.2f, 1);
        }
        if (Marker.name == "zhaji3-1b")
        {
            // (0, 1, 0, 0) is an exact half turn about Y. (0, 0, 0, -1) is the identity
            // orientation, since q and -q give the same rotation.
            GameObject.Find("Arc016").transform.rotation = new Quaternion(0, 1, 0, 0);
            GameObject.Find("Arc017").transform.rotation = new Quaternion(0, 0, 0, -1);
        }

        if (Marker.name == "zhaji3-2a")
        {
            GameObject.Find("Arc015").transform.rotation = new Quaternion(0.2f, -1, 0, 0);
            GameObject.Find("Arc018").transform.rotation = new Quaternion(0, 0, -0.2f, 1);
        }
        if (Marker.name == "zhaji3-2b")
        {
            GameObject.Find("Arc015").transform.rotation = new Quaternion(0, 1, 0, 0);
            GameObject.Find("Arc018").transform.rotation = new Quaternion(0, 0, 0, -1);
        }

        //4
        if (Marker.name == "zhaji4-1a")
        {
            // Group 4: pose a adds -0.2 and 0.2 to the b values below, where (0, 0, -1, 0) is a
            // half turn about Z and (1, 0, 0, 0) a half turn about X.
            GameObject.Find("Arc019").transform.rotation = new Quaternion(0, 0, -1, -0.2f);
            GameObject.Find("Arc022").transform.rotation = new Quaternion(1, 0.2f, 0, 0);
        }
        if (Marker.name == "zhaji4-1b")
        {
            GameObject.Find("Arc019").transform.rotation = new Quaternion(0, 0, -1, 0);
            GameObject.Find("Arc022").transform.rotation = new Quaternion(1, 0, 0, 0);
        }

        if (Marker.name == "zhaji4-2a")
        {
            GameObject.Find("Arc020").transform.rotation = new Quaternion(0, 0, -1, -0.2f);
            GameObject.Find("Arc021").transform.rotation = new Quaternion(1, 0.2f, 0, 0);
        }
        if (Marker.name == "zhaji4-2b")
        {
            GameObject.Find("Arc020").transform.rotation = new Quaternion(0, 0, -1, 0);
            GameObject.Find("Arc021").transform.rotation = new Quaternion(1, 0, 0, 0);
        }



    }
}
