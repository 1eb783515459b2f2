using UnityEngine;


public class ObsGenerator : MonoBehaviour
{
    public GameObject obstacles;
    public Transform obsgeneratingpoint;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }
    

    // Update is called once per frame
    void Update()
    {
        // Spawns at most one obstacle per frame while behind the generating point.
        if (transform.position.x < obsgeneratingpoint.position.x)
        {
            // Random.Range with ints excludes the max: gap is 5 to 9 units, height -1 to 1.
            transform.position = new Vector3(transform.position.x + Random.Range(5,10), Random.Range(-1,2), transform.position.z);
            Instantiate(obstacles, transform.position, transform.rotation);
        }
    }
}
