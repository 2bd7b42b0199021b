/*
 * Keeps the running score and the stored high score. Start loads the high score from PlayerPrefs,
 * which gives 0 if nothing was saved. Update zeroes both score texts on the siapp reset signal and
 * adds 100 per nambahDuit signal. Once Timer.gameClear is set, it saves any score above the high
 * score.
 */
using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
    public Text gameScoreText;
    public Text gamescoretext;
    public static int scoree;
    public Text highScore;
    public int highscoree;
    public int jumlahkelarinstage;
    // Start is called before the first frame update
    void Start()
    {
        highscoree = PlayerPrefs.GetInt("scorekemaren");
        highScore.text = highscoree.ToString();
        Debug.Log(PlayerPrefs.GetInt("scorekemaren").ToString());
        
    
    }

    // Update is called once per frame
    void Update()
    {
        
        if(baseControl.siapp)
        {
            gameScoreText.text = "0";
            gamescoretext.text = "0";
            
            baseControl.siapp = false;
        }
        if(baseControl.nambahDuit)
        {
            scoree += 100;
            gameScoreText.text = scoree.ToString();
            gamescoretext.text = scoree.ToString();

            baseControl.nambahDuit = false;
        }

        // This runs only after the round ends, so a lead taken mid-round is not written to
        // PlayerPrefs.
        if(highscoree < scoree && Timer.gameClear)
        {
            highscoree = scoree;
            highScore.text = highscoree.ToString();
            PlayerPrefs.SetInt("scorekemaren", highscoree);
            PlayerPrefs.Save();
        }


       
    }
}
