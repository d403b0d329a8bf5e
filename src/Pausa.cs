/*
 * Pauses and resumes the game by showing or hiding a menu object and setting Time.timeScale, with
 * IsPaused tracking the state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Pausa : MonoBehaviour
{
    [SerializeField] private GameObject pauseMenuUI;
    public bool IsPaused;

    public void Resume()
    {
        if (pauseMenuUI != null) pauseMenuUI.SetActive(false);
        Time.timeScale = 1f;
        IsPaused = false;
    }

    public void Pause()
    {
        if (pauseMenuUI != null) pauseMenuUI.SetActive(true);
        // Zero timeScale halts Time.time, freezing scaled motion until Resume restores it to 1.
        Time.timeScale = 0f;
        IsPaused = true;
    }

}
