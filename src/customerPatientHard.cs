/*
 * Counts a customer's patience down from 24 seconds while the game is unpaused and draws it as the
 * Image fill (12 seconds left gives 0.5). Once patience drops below zero, it raises bolehclearall
 * for orderanHard.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class customerPatientHard : MonoBehaviour {
    public static float patient = 24.0f;
    public static bool bolehclearall = false;
    public static bool gantiemotion = false;
    public static bool gantiemotion2 = false;
    public static bool emotionawal = false;
    private Image timerBar;
    
    void Start()
    {
        timerBar = GetComponent<Image>();
    }
    // Update is called once per frame
    void Update()
    {
        if (patient > 0 && timerHard.isPause == false){
            patient = patient - Time.deltaTime;
            timerBar.fillAmount = patient/24;
        }
        if (patient < 0){
            bolehclearall = true;
        }

        
    }
}
