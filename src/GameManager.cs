using UnityEngine;

public class GameManager : MonoBehaviour
{
    [SerializeField] 
    GameObject ball;
    
    float time;
    float vecX;

    // Start is called before the first frame update
    void Start()
    {
        // Zero makes the first target spawn on the first frame.
        time = 0f;
    }

    // Update is called once per frame
    void Update()
    {
        time -= Time.deltaTime;
        
        if (time <= 0f)
        {
            // One target every 2.5 seconds of game time.
            time = 2.5f;
            // Integer overload: the upper bound is exclusive, so spawn x is a whole number from -5
            // to 4.
            vecX = UnityEngine.Random.Range(-5, 5);
            Instantiate(ball,new Vector3(vecX, 10f, 0f), Quaternion.Euler(90f,0f,0f));
        }
    }
}
