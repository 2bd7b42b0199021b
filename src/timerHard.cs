/*
 * Runs a 180-second round. The countdown stops while isPause is true; at zero the script shows the
 * game-over canvas, pauses, sets gameClear and displays orderanHard.jumlahCustomer. retryGame,
 * which Start also runs, zeroes the score and the served count and raises ulang for other scripts
 * to consume.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class timerHard : MonoBehaviour
{
    private float time = 180f;
    public Text timerText; 
    public Text jumlahcustomerr; 
    public Canvas gameOverCanvas;
    public Canvas pauseMenu;
    public static bool ulang;
    public static bool isPause;
    public static bool gameClear;

    void Start()
    {   time = 180f; isPause = false; gameClear = false;
        retryGame();
    }

    // Update is called once per frame
    void Update()
    {
        UpdateTimer();
        if (time <= 0){
            // The last decrement can take time just below zero, where Floor gives -1 for both
            // fields; writing 00:00 here replaces that text in the same frame.
            timerText.text = "00:00";
            gameOverCanvas.gameObject.SetActive(true);
            isPause = true;
            gameClear = true;
            jumlahcustomerr.text = orderanHard.jumlahCustomer.ToString();
        }
    }

    void UpdateTimer(){
        if (time >= 0 && !isPause){
        time -= Time.deltaTime;
        // Example: 125.7 seconds gives Floor(2.095) = 2 and Floor(5.7) = 5, shown as 02:05.
        string minute = Mathf.Floor(time/60).ToString("00");
        string seconds = Mathf.Floor(time%60).ToString("00");
        timerText.text = minute + ":" + seconds;}
    }

    public void retryGame()
    {
        scoreHard.scoree = 0;
        orderanHard.jumlahCustomer = 0;
        ulang = true;
        time = 180f;
        gameOverCanvas.gameObject.SetActive(false);
        pauseMenu.gameObject.SetActive(false);
        isPause = false;
        gameClear = false;
    }

    public void pauseGame(){
        pauseMenu.gameObject.SetActive(true);
        isPause = true;
    }

    public void backMenu(){
        SceneManager.LoadScene("LevelSelection");
    }

    public void resumeGame(){
        pauseMenu.gameObject.SetActive(false);
        isPause = false;
    }
}
