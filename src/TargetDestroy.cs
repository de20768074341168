/*
 * Each frame, destroys its game object once it leaves a cube reaching 40 units from the origin.
 */
using UnityEngine;

public class TargetDestroy : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // The bounds are inclusive: x, y or z at exactly 40 or -40 already destroys the object.
        if ((transform.position.x <= -40) || (transform.position.x >= 40)
            || (transform.position.y <= -40) || (transform.position.y >= 40)
            || (transform.position.z <= -40) || (transform.position.z >= 40))
        {
            Destroy(gameObject);
        }
    }
}
