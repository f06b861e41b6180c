/*
 * Disables the referenced player movement when this object collides with one named Void.
 */
using UnityEngine;

public class VoidScript : MonoBehaviour
{
    public PlayerMovement kill;
    private void OnCollisionEnter(Collision other)
    {
        
        if (other.gameObject.name == "Void")
        {
            kill.enabled = false;
        }
    }

}
