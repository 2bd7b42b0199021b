/*
 * Counts a shared 24-second patience down while the game is not paused and shows it as this
 * object's Image fill. When patience drops below zero it raises bolehclearall, and orderanMedium
 * then sends the customer away.
 */
using UnityEngine;
using UnityEngine.UI;

public class customerpatientMedium : MonoBehaviour
{
    public static bool bolehclearall = false; public static bool gantiemotion = false; public static bool gantiemotion2 = false; public static bool emotionawal = false;
    public static float patient = 24f;
    private Image timerBar;
    void Start()
    {          timerBar = GetComponent<Image>();
        
    }

    // Update is called once per frame
    void Update()
    {   
       
        if (patient > 0 && !timerMedium.isPause){            
            patient -= Time.deltaTime; 
            timerBar.fillAmount = patient / 24;
        }

        if (patient < 0f){
            bolehclearall = true;
        }
        
        
    }

  
}
