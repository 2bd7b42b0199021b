/*
 * Polls saved scores every frame. Once a score reaches its threshold, it sets that food's static
 * unlock flag and swaps the food's lock object for its unlock object. panelscene2 reads these
 * flags to pick which canvas to show. Nothing here clears a flag or shows a lock object again.
 */
using UnityEngine;

public class foodpedia : MonoBehaviour
{
    public static bool isUnlockBawangGoreng;
    public GameObject StagebawangUnlock;
    public GameObject StagebawangLock;

    public static bool isUnlockTempe;
    public GameObject StagetempeUnlock;
    public GameObject StagetempeLock;

    public static bool isUnlockKerupuk;
    public GameObject StagekerupukUnlock;
    public GameObject StagekerupukLock;

    public static bool isUnlockAyamGoreng;
    public GameObject StageayamUnlock;
    public GameObject StageayamLock;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // GetInt returns 0 for a missing key, so a fresh save keeps every entry locked.
        if (PlayerPrefs.GetInt("scorekemaren")>= 100)
        {
            isUnlockBawangGoreng = true;
            StagebawangUnlock.SetActive(true);
            StagebawangLock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("scorekemarenMedium") >= 100)
        {
            isUnlockAyamGoreng = true;
            StageayamUnlock.SetActive(true);
            StageayamLock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("scorekemarenHard") >= 100)
        {
            isUnlockTempe = true;
            StagetempeUnlock.SetActive(true);
            StagetempeLock.SetActive(false);
        }
        // A hard score of 3000 passes both this check and the 100 check above, so it unlocks tempe
        // and kerupuk; a hard score of 500 unlocks only tempe.
        if (PlayerPrefs.GetInt("scorekemarenHard") >= 2500)
        {
            isUnlockKerupuk = true;
            StagekerupukUnlock.SetActive(true);
            StagekerupukLock.SetActive(false);
        }
    }
}
