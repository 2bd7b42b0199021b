/*
 * Two public methods each load one scene by name, "ini kedua" or "LevelSelection".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScriptPalingDepan : MonoBehaviour
{
    public void OpenMainMenu()
    {
        SceneManager.LoadScene("ini kedua");
    }
    public void lanjut() {
        SceneManager.LoadScene("LevelSelection");
    }


}
