/*
 * Drives the stage selection screen: Start shows the three saved best scores, and public methods
 * open a stage panel, load a stage scene or close panels. The medium and hard openers choose
 * between two canvases using the static unlock flags that mapmanagerbaru sets, so the panel shown
 * depends on that component having run its Update.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class mapmana : MonoBehaviour
{
    public Canvas StageEasyCanvas;

    public Canvas StageMediumCanvas;
    public Canvas StageMediumCanvas2;

    public Canvas StageHardCanvas;
    public Canvas StageHardCanvas2;

    public Text highscoreEasy;
    public int highscoreeasy;

    public Text highscoreMedium;
    public int highscoremedium;

    public Text highscoreHard;
    public int highscorehard;
    // Start is called before the first frame update
    void Start()
    {
        // Scores are read once here, so a score saved later is not shown until this scene starts
        // again.
        highscoreeasy = PlayerPrefs.GetInt("scorekemaren");
        highscoreEasy.text = highscoreeasy.ToString();

        highscoremedium = PlayerPrefs.GetInt("scorekemarenMedium");
        highscoreMedium.text = highscoremedium.ToString();

        highscorehard = PlayerPrefs.GetInt("scorekemarenHard");
        highscoreHard.text = highscorehard.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void bukainidulustage1()
    {
        StageEasyCanvas.gameObject.SetActive(true);
    }

    public void bukainidulustage2()
    {
        // An unlocked stage shows StageMediumCanvas and a locked one shows StageMediumCanvas2. The
        // else-if test is always true when reached, so exactly one canvas opens.
        if (mapmanagerbaru.isUnlockStage1)
        {
            StageMediumCanvas.gameObject.SetActive(true);
        }
        else if(!mapmanagerbaru.isUnlockStage1)
        {
            StageMediumCanvas2.gameObject.SetActive(true);

        }
    }

    public void bukainidulustage3()
    {
        if (mapmanagerbaru.isUnlockStage2)
        {
            StageHardCanvas.gameObject.SetActive(true);
        }
        else if (!mapmanagerbaru.isUnlockStage2)
        {
            StageHardCanvas2.gameObject.SetActive(true);

        }
    }

    public void stage1Gateway()
    {
        SceneManager.LoadScene("easy");   
    }
    public void stage1Gateway2()
    {
        StageEasyCanvas.gameObject.SetActive(false);
    }

    public void stage2Gateway()
    {
        SceneManager.LoadScene("medium");
    }

    /// <summary>
    /// Hides both medium canvases, so it closes whichever one bukainidulustage2 opened.
    /// </summary>
    public void stage2Gateway2()
    {
        StageMediumCanvas2.gameObject.SetActive(false);
        StageMediumCanvas.gameObject.SetActive(false);

    }

    public void stage3Gateway()
    {
        SceneManager.LoadScene("hard");
    }
    /// <summary>
    /// Works like stage2Gateway2, for the two hard canvases.
    /// </summary>
    public void stage3Gateway2()
    {
        StageHardCanvas2.gameObject.SetActive(false);
        StageHardCanvas.gameObject.SetActive(false);

    }
}
