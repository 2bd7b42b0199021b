using UnityEngine;


/// <summary>
/// Static fields shared by baseControl: cuttingboardS1 becomes "bolehtarotopping" once a plate is
/// placed, and selectedSlot becomes "nasiudahada" once rice is added.
/// </summary>
public class Gameplay : MonoBehaviour
{    
    public static string cuttingboardS1 = "empty";
    public static string selectedSlot = "empty";
    public static bool nambahinSatu = false;

    // Update is called once per frame
    void Update()
    {
    }
	void OnMouseDown()
	{
	}    
}
