// Plays the engine's host: one frame per line read.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

UIManager ui = null;
// Subscribed before LoadScene because the stub raises sceneLoaded inside that call, so ui is
// built, awoken and started by the time LoadScene returns.
SceneManager.sceneLoaded += scene => {
    ui = new UIManager {
        CameraUI = new GameObject(), TouchControlUI = new GameObject(),
        GameOverUI = new GameObject(), PauseUI = new GameObject(),
        HomeScore = new Text(), OpponentScore = new Text(), inGame = new InGameState()
    };
    ui.SendMessage("Awake");
    ui.SendMessage("Start");
};
SceneManager.LoadScene(0);
Camera.main = new Camera();
TagOrientation nameTag = new TagOrientation();
string line;
while ((line = Console.ReadLine()) != null) {
    string[] words = line.Split(' ');
    // A line reading Escape makes GetKeyDown(KeyCode.Escape) true for this frame and also tries an
    // Escape method on ui.
    Input.keyDown = words[0];
    if (words[0] == "Camera") {
        // Camera 1 2 3 moves the camera to (1, 2, 3).
        Camera.main.transform.position = new Vector3(Array.ConvertAll(words[1..], float.Parse));
    } else if (words[0] == "GameOver") {
        // GameOver 3 1 sets the scores to 3 and 1 before the listeners run.
        ui.inGame.score_local = int.Parse(words[1]);
        ui.inGame.score_visiting = int.Parse(words[2]);
        EventManager.Instance.OnGameOver.Invoke();
    } else {
        ui.SendMessage(words[0]);
    }
    ui.SendMessage("Update");
    nameTag.SendMessage("LateUpdate");
    Console.WriteLine($"time {Time.timeScale} camera {ui.CameraUI.activeSelf} touch {ui.TouchControlUI.activeSelf} pause {ui.PauseUI.activeSelf} over {ui.GameOverUI.activeSelf} score {ui.HomeScore.text}-{ui.OpponentScore.text} tag {nameTag.transform.lookedAt} {nameTag.transform.turned}");
}
