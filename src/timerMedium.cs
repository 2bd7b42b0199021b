/*
 * Runs a 180 second countdown for a medium round, with pause, resume, retry and a game-over canvas
 * when time runs out. Start calls retryGame, which zeroes scoreMedium.scoree and
 * orderanMedium.jumlahCustomer and clears the static pause and clear flags before play begins.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class timerMedium : MonoBehaviour
{

    public Text timerText;
    public Text jumlahcustomerr;
    private float time = 180;
    public Canvas gameOverCanvas;
    public Canvas pauseMenu;

    public static bool ulang;
    public static bool isPause;
    public static bool gameClear;
    // Start is called before the first frame update
    private void Start()
    {
        retryGame();
    }

    // Update is called once per frame
    void Update()
    {
        UpdateTimer();
        if (time <= 0)
        {
            // The final decrement can leave time slightly below zero, e.g. -0.01, which
            // UpdateTimer formats as "-01:-01", so the text is overwritten with a fixed value.
            // This block then repeats every frame.
            timerText.text = "00:00";
            gameOverCanvas.gameObject.SetActive(true);
            isPause = true;
            gameClear = true;
            jumlahcustomerr.text = orderanMedium.jumlahCustomer.ToString();

        }
    }

    void UpdateTimer()
    {
        if (time >= 0 && !isPause)
        {
            time -= Time.deltaTime;
            // Example: 125.4 seconds gives Floor(2.09) = 2 and Floor(5.4) = 5, which shows as
            // "02:05".
            string minutes = Mathf.Floor(time / 60).ToString("00");
            string seconds = Mathf.Floor(time % 60).ToString("00");
            timerText.text = minutes + ":" + seconds;
        }
    }
    public void retryGame()
    {
        scoreMedium.scoree = 0;
        orderanMedium.jumlahCustomer = 0;
        ulang = true;
        time = 180;
        gameOverCanvas.gameObject.SetActive(false);
        pauseMenu.gameObject.SetActive(false);
        isPause = false;
        gameClear = false;

    }
    public void pauseGame()
    {
        pauseMenu.gameObject.SetActive(true);
        isPause = true;

    }

    public void backMenu()
    {
        SceneManager.LoadScene("LevelSelection");
    }
    public void resumeGame()
    {
        pauseMenu.gameObject.SetActive(false);

        isPause = false;
    }
}
