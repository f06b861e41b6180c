using UnityEngine;

public class VoidScript : MonoBehaviour
{
    public PlayerMovement kill;
    private void OnCollisionEnter(Collision void1)
    {
        
        // Matches on the exact object name "Void" and only disables movement, without showing game
        // over.
        if (void1.gameObject.name == "Void")
        {
            kill.enabled = false;
        }
    }

}
