/*
 * Opens and closes the Foodpedia canvases. Each food's open method shows its detail canvas when
 * the matching static flag in foodpedia is true, and its NO canvas otherwise. Each close method
 * hides both canvases, so it works whichever one was opened. The flags start false and are set
 * from saved scores by foodpedia's Update, so they match those scores only after that Update has
 * run.
 */
using UnityEngine;

public class panelscene2 : MonoBehaviour
{
    public Canvas foodpedia1;
    public Canvas nasiuduk1;
    public Canvas ayam1;
    public Canvas tempe1;
    public Canvas kerupuk1;
    public Canvas bawang1;

    public Canvas ayamNO1;
    public Canvas tempeNO1;
    public Canvas kerupukNO1;
    public Canvas bawangNO1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void bukaFoodPedia()
    {
        foodpedia1.gameObject.SetActive(true);

    }
    public void tutupFoodPedia()
    {
        foodpedia1.gameObject.SetActive(false);

    }
    /// <summary>
    /// nasiuduk1 has no lock flag, so bukaNasi opens it unconditionally.
    /// </summary>
    public void bukaNasi()
    {
        nasiuduk1.gameObject.SetActive(true);
    }
    public void keluarNasi()
    {
        nasiuduk1.gameObject.SetActive(false);
    }
    public void bukaAyam()
    {
        // Opens ayam1 when unlocked and ayamNO1 otherwise. The else-if test is always true when
        // reached, so exactly one of the two opens.
        if (foodpedia.isUnlockAyamGoreng)
        {
            ayam1.gameObject.SetActive(true);
        }
        else if (!foodpedia.isUnlockAyamGoreng)
        {
            ayamNO1.gameObject.SetActive(true);

        }
    }
    public void tutupAyam()
    {
        // Hiding both canvases avoids tracking which one bukaAyam showed; the tempe, kerupuk and
        // bawang pairs below follow the same pattern.
        ayam1.gameObject.SetActive(false);
        ayamNO1.gameObject.SetActive(false);
    }
    public void bukaTempe()
    {
        if (foodpedia.isUnlockTempe)
        {
            tempe1.gameObject.SetActive(true);
        }
        else if (!foodpedia.isUnlockTempe)
        {
            tempeNO1.gameObject.SetActive(true);

        }
    }
    public void tutupTempe()
    {
        tempe1.gameObject.SetActive(false);
        tempeNO1.gameObject.SetActive(false);
    }
    public void bukaKerupuk()
    {
        if (foodpedia.isUnlockKerupuk)
        {
            kerupuk1.gameObject.SetActive(true);
        }
        else if (!foodpedia.isUnlockKerupuk)
        {
            kerupukNO1.gameObject.SetActive(true);

        }
    }
    public void tutupKerupuk()
    {
        kerupuk1.gameObject.SetActive(false);
        kerupukNO1.gameObject.SetActive(false);
    }
    public void bukaBawang()
    {
        if (foodpedia.isUnlockBawangGoreng)
        {
            bawang1.gameObject.SetActive(true);
        }
        else if (!foodpedia.isUnlockBawangGoreng)
        {
            bawangNO1.gameObject.SetActive(true);
        }
    }
    public void tutupBawang()
    {
        bawang1.gameObject.SetActive(false);
        bawangNO1.gameObject.SetActive(false);
    }
}
