/*
 * Shows the running score in two Text fields and keeps a best score under the PlayerPrefs key
 * "scorekemarenHard". Start loads it, and GetInt gives 0 when the key is missing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class scoreHard : MonoBehaviour
{
    public Text gameScoreText;
    public Text gamescoretext;
    public static int scoree;
    public Text highScore;
    public int highscoree;

    // Start is called before the first frame update
    void Start()
    {
        highscoree = PlayerPrefs.GetInt("scorekemarenHard");
        highScore.text = highscoree.ToString();
        Debug.Log(PlayerPrefs.GetInt("scorekemarenHard").ToString());
    }

    // Update is called once per frame
    void Update()
    {
        if (baseControlHard.siapp == true) {
            gameScoreText.text = "0";
            gamescoretext.text = "0";
            baseControlHard.siapp = false;
        }

        // Each served order adds 100. The flag is consumed here, so one serve scores only once.
        if (baseControlHard.nambahDuit == true) {
            scoree += 100;
            gameScoreText.text = scoree.ToString();
            gamescoretext.text = scoree.ToString();
            baseControlHard.nambahDuit = false;
        }

        // Saves only when gameClear is set and the score beats the best. Once highscoree equals
        // scoree the test fails, so the write happens once per new best.
        if (highscoree < scoree && timerHard.gameClear == true) {
            highscoree = scoree;
            highScore.text = highscoree.ToString();

            PlayerPrefs.SetInt("scorekemarenHard", highscoree);
            PlayerPrefs.Save();
            }
    }

    
}
