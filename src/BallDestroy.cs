/*
 * Each frame, destroys its game object once it leaves a cube around the origin.
 */
using UnityEngine;

public class BallDestroy : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // The bounds are inclusive: x, y or z at exactly 20 or -20 already destroys the object.
        if ((transform.position.x <= -20) || (transform.position.x >= 20)
            || (transform.position.y <= -20) || (transform.position.y >= 20)
            || (transform.position.z <= -20) || (transform.position.z >= 20)) 
        {
            Destroy(gameObject);
        }
    }
}
