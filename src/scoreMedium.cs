/*
 * Keeps the running score and the saved best score. Each delivery signal from baseControlMedium
 * adds 100, so three deliveries show 300 on both labels. Once timerMedium.gameClear is set, a
 * score above the stored best is written to PlayerPrefs; GetInt returns 0 when no best has been
 * saved yet.
 */
using UnityEngine;
using UnityEngine.UI;

public class scoreMedium : MonoBehaviour
{
    public Text gameScoreText; public Text gamescoretext;
    public static int scoree;
    public Text highScore;
    public int highscoree;
    
    void Start()
    {
       highscoree = PlayerPrefs.GetInt("scorekemarenMedium");
       highScore.text = highscoree.ToString();
       Debug.Log(PlayerPrefs.GetInt("scorekemarenMedium").ToString());
    }

    // Update is called once per frame
    void Update()
    {

        if (baseControlMedium.siapp){
            gameScoreText.text = "0"; gamescoretext.text = "0";
            baseControlMedium.siapp = false;
        }

        if (baseControlMedium.nambahDuit){
            scoree = scoree + 100;
            gameScoreText.text = scoree.ToString(); gamescoretext.text = scoree.ToString();
            baseControlMedium.nambahDuit = false;
        }

        if (highscoree < scoree && timerMedium.gameClear){
            highscoree = scoree;
            highScore.text = highscoree.ToString();
            PlayerPrefs.SetInt("scorekemarenMedium", highscoree);
            PlayerPrefs.Save();
        }
    }

   

}
