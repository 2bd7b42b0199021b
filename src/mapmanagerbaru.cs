/*
 * Checks saved scores every frame and unlocks the next stage: an easy score of at least 2500
 * unlocks medium, and a medium score of at least 2500 unlocks hard. Each unlock sets a static flag
 * that mapmana reads and swaps the lock object for the unlock object. Once set, the flags stay
 * true, since nothing here resets them.
 */
using UnityEngine;

public class mapmanagerbaru : MonoBehaviour
{
    public static bool isUnlockStage1;
    public static bool isUnlockStage2;

    public GameObject StageMediumUnlock;
    public GameObject StageMediumLock;


    public GameObject StageHardUnlock;
    public GameObject StageHardLock;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        UnlockLevelmedium();
        UnlockLevelhard();
    }
    void UnlockLevelmedium()
    {
        if (PlayerPrefs.GetInt("scorekemaren") >= 2500)
        {
            isUnlockStage1 = true;
            StageMediumUnlock.SetActive(true);
            StageMediumLock.SetActive(false);

        }
    }
    void UnlockLevelhard()
    {
        if (PlayerPrefs.GetInt("scorekemarenMedium") >= 2500)
        {
            isUnlockStage2 = true;
            StageHardUnlock.SetActive(true);
            StageHardLock.SetActive(false);

        }
    }
}
