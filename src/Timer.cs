/*
 * Runs a 180-second round countdown and holds the pause and round-end state that other scripts
 * read through static flags. Each frame ticks the clock; at zero it shows the game-over canvas,
 * sets isPause and gameClear, and shows the served-customer count. retryGame resets the score, the
 * customer count and both canvases, then raises ulang.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Timer : MonoBehaviour
{
    private float time = 180f;
    public Text timerText;
    public Text jumlahcustomerr;
    public Canvas gameOverCanvas;
    public Canvas pauseMenu;
    /// <summary>
    /// Raised by retryGame, including the call from Start; baseControl.Update clears it once it has
    /// emptied the plate and signalled score and order to reset.
    /// </summary>
    public static bool ulang;
    public static bool isPause;
    public static bool gameClear;

    // Start is called before the first frame update
    void Start()
    {
        time = 180f;
        isPause = false;
        gameClear = false;
        retryGame();

    }

    // Update is called once per frame
    void Update()
    {
        UpdateTimer();

        if(time <= 0)
        {
            timerText.text = "00:00";
            gameOverCanvas.gameObject.SetActive(true);
            isPause = true;
            gameClear = true;
            jumlahcustomerr.text = order.jumlahCustomer.ToString();
        }
    }

    void UpdateTimer()
    {

        if(time >= 0 && !isPause)
        {  
            time -= Time.deltaTime;
            
            // Example: 125 s left gives Floor(125/60) = 2 and Floor(125 % 60) = 5, shown as
            // "02:05".
            string minutes = Mathf.Floor(time/60).ToString("00");
            string seconds = Mathf.Floor(time%60).ToString("00");
       
            timerText.text = minutes + ":" + seconds;
        }
    }

    public void retryGame()
    {
        score.scoree = 0;
        order.jumlahCustomer = 0;
        ulang = true;
        time = 180f;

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
