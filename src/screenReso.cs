using UnityEngine;

public class screenReso : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Keeps the current width and height and only switches to fullscreen.
        Screen.SetResolution(Screen.width, Screen.height, true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
