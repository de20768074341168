/*
 * Each left click spawns a prefab copy and pushes it along the camera ray through the cursor.
 */
using UnityEngine;

public class BallShot : MonoBehaviour
{
    public GameObject prefab;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            GameObject ball = Instantiate(prefab);
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // The prefab must carry a Rigidbody for this force.
            ball.GetComponent<Rigidbody>().AddForce(ray.direction * 3500);
        }
    }
}
