/*
 * Gates play with Time.timeScale: the scene opens frozen with the game-over panel hidden, and a
 * left mouse click unfreezes it and hides the start prompt. Other scripts call GameOver, and
 * buttons reload or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController : MonoBehaviour
{
    public GameObject gameOverPanel;
    public GameObject TapToStart;
    // Start is called before the first frame update
    void Start()
    {
        gameOverPanel.SetActive(false);
        PauseGame();
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            Time.timeScale = 1f;
            TapToStart.SetActive(true);
            StartGame();
        }
    }

    public void GameOver()
    {
        gameOverPanel.SetActive(true);
    }

    public void Restart()
    {
        // Reloading the scene runs Start again, so a restarted game waits paused for a click.
        SceneManager.LoadScene("GamePlay");
    }

    public void QuitButton()
    {
        Application.Quit();
        Debug.Log("Its Working");
    }

    public void PauseGame()
    {
        Time.timeScale = 0;
    }

    public void StartGame()
    {
        Time.timeScale = 1f;
        TapToStart.SetActive(false);
    }
}
