/*
 * Runs a maze level's menus, pausing and win screen. The first instance registers as a static
 * singleton, and buttons call its public methods to change scene, quit or pause. A ball entering
 * its trigger shows the win panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameplayController : MonoBehaviour
{
    public static GameplayController instance;

    public GameObject canvasPause;
    public GameObject youWinPanel;

    private void Awake()
    {
        // Only the first instance registers; later ones are not reachable through instance.
        if(instance == null)
        {
            instance = this;
        }
    }

    private void Start()
    {
        youWinPanel.SetActive(false);
        canvasPause.SetActive(false);
        // Time scale is global and survives scene loads, so this reset keeps a level opened from a
        // paused screen from staying frozen.
        Time.timeScale = 1;
    }

    private void TimeControl()
    {
        // Flips between 0 and 1; any other time scale is left unchanged.
        if(Time.timeScale == 0)
        {
            Time.timeScale = 1;
        } else if(Time.timeScale == 1)
        {
            Time.timeScale = 0;
        }
    }

    public void MainMenu()
    {
        SceneManager.LoadScene("MainMenu");
    }

    public void GoToMaze1()
    {
        SceneManager.LoadScene("maze1");
    }

    public void GoToMaze2()
    {
        SceneManager.LoadScene("maze2");
    }

    public void GoToMaze3()
    {
        SceneManager.LoadScene("maze3");
    }

    public void GoToMaze4()
    {
        SceneManager.LoadScene("maze4");
    }

    public void GoToMaze5()
    {
        SceneManager.LoadScene("maze5");
    }

    public void GoToMaze6()
    {
        SceneManager.LoadScene("maze6");
    }

    public void GoToMaze7()
    {
        SceneManager.LoadScene("maze7");
    }

    public void GoToMaze8()
    {
        SceneManager.LoadScene("maze8");
    }

    public void QuitGame()
    {
        Application.Quit();
    }

    public void Pause()
    {
        canvasPause.SetActive(true);
        TimeControl();
    }

    public void Resume()
    {
        canvasPause.SetActive(false);
        // Like Pause, this flips the scale rather than setting it, so the two must be called
        // alternately.
        TimeControl();
    }

    private void OnTriggerEnter(Collider other)
    {
        if(other.tag =="ball")
        {
            // Time keeps running here.
            youWinPanel.SetActive(true);
        }
    }
}
