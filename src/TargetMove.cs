using UnityEngine;

public class TargetMove : MonoBehaviour
{
    [SerializeField]
    private float speed = 5.0f;

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime keeps the fall at speed units per second, whatever the frame rate.
        transform.position -= new Vector3(0, Time.deltaTime * speed, 0); 
    }
}
