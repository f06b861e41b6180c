/*
 * Reacts to player contacts by tag: collectibles add a point, vanish and play a sound, while stop
 * obstacles end the run with a sound.
 */
using UnityEngine;

public class PlayerColl : MonoBehaviour
{
    public PlayerMovement playermovement;
    public GameController gameboi;
    public Score FinalScore;
    public AudioSource CoinSFX;
    public AudioSource GameOverSFX;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Collective Items")
        {
            FinalScore.AddScore(1);
            Destroy(other.gameObject);
            CoinSFX.Play();
           
        }
    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Stop OBS")
        {
            // GameOver leaves time running, so forward motion is stopped by disabling this script.
            playermovement.enabled = false;
             gameboi.GameOver();
            GameOverSFX.Play();
        }
    }
}
