using UnityEngine;

public class CloseWindow : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // In the Editor this call does nothing; it only quits a built player.
            Application.Quit();
        }
    }
}
