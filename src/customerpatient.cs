/*
 * Counts a customer's 24-second patience down while not paused and shows the remainder as an Image
 * fill; for example, 12 s left gives 0.5. Below zero it raises bolehclearall, which order.Update
 * consumes.
 */
using UnityEngine;
using UnityEngine.UI;

public class customerpatient : MonoBehaviour
{
    public static bool bolehclearall = false;
    public static bool gantiemotion = false;
    public static bool gantiemotion2 = false;
    public static bool emotionawal = false;
    private Image timerBar;
    public static float patient = 24f;
    
    void Start()
    {
        timerBar = GetComponent<Image>();

    }

    void Update()
    {
        
        if(patient > 0 && !Timer.isPause)
        {
            patient -= Time.deltaTime;

            timerBar.fillAmount = patient/24f;
        }

        if(patient < 0)
        {
            bolehclearall = true;
        }
    }

    
}
