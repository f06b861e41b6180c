using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public Rigidbody force;
    public float speed = 2000f;
    public float SideSpeed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Left moves toward positive Z and right toward negative, so holding both cancels out.
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            transform.position = transform.position + new Vector3(0, 0, SideSpeed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.RightArrow))
        {
            transform.position = transform.position - new Vector3(0, 0, SideSpeed * Time.deltaTime);
        }
        // Forward motion is along world X and ignores input; at speed 2000 and 60 fps that is
        // about 33 units per frame, scaled by deltaTime.
        transform.position = transform.position + new Vector3(speed * Time.deltaTime, 0, 0);
    }
}
