/*
 * Loads the named scene, except that the name "Quit" exits the application instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChange : MonoBehaviour
{
    public void ChangeScene(string scene)
    {
        
        if (scene != "Quit")
            SceneManager.LoadScene(scene);
        else
            Application.Quit();
        
    }
}
