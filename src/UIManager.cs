/*
 * Switches the scene's panels between play, pause and game-over layouts and freezes or restores
 * game time to match. Awake sets the play layout, Start subscribes the game-over handler to the
 * shared event, and that handler shows both scores before stopping time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class UIManager : MonoBehaviour
{
    public GameObject CameraUI;
    public GameObject TouchControlUI;
    public GameObject GameOverUI;
    public GameObject PauseUI;
    public Text HomeScore;
    public Text OpponentScore;

    public InGameState inGame;

    private void Awake() {
        // Time scale outlives scene loads, so this undoes a freeze left by Pause or GameOver
        // before Restart.
        Time.timeScale = 1;
        PauseUI.SetActive(false);
        TouchControlUI.SetActive(true);
        CameraUI.SetActive(true);
        GameOverUI.SetActive(false);
    }

    private void Start() {
        EventHandler();
    }

    private void Update() {
        if(Input.GetKeyDown(KeyCode.Escape)) {
            Application.Quit();
        }
    }

    void GameOver() {
        HomeScore.text = string.Empty + inGame.score_local;
        OpponentScore.text = string.Empty + inGame.score_visiting;

        PauseUI.SetActive(false);
        TouchControlUI.SetActive(false);
        CameraUI.SetActive(false);
        GameOverUI.SetActive(true);
        Time.timeScale = 0;
    }

    public void Pause(){
        TouchControlUI.SetActive(false);
        PauseUI.SetActive(true);
        Time.timeScale = 0;
    }

    public void Resume(){
        TouchControlUI.SetActive(true);
        PauseUI.SetActive(false);
        Time.timeScale = 1;
    }

    public void Restart() {
        // Reloading by build index restarts the same scene, rerunning Awake to reset the panels.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    void EventHandler() {
        EventManager.Instance.OnGameOver.AddListener(GameOver);
    }

}
