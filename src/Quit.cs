using UnityEngine;

/// <summary>
/// Closes the app on Escape, which is the Android back button.
/// </summary>
public class Quit : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            GameQuit();
    }

    public void GameQuit()
    {
        // This has no effect when running inside the Unity editor.
        Application.Quit();
    }
}
