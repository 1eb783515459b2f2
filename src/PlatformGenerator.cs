using UnityEngine;


public class PlatformGenerator : MonoBehaviour
{
    public GameObject platformer;
    public Transform platformgeneratorPoint;
    private float width;
    // Start is called before the first frame update
    void Start()
    {
        // Width comes from the prefab's BoxCollider2D; the prefab needs one.
        width = platformer.GetComponent<BoxCollider2D>().size.x;
    }
    

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x < platformgeneratorPoint.position.x)
        {
            // Steps exactly one collider width, so segments butt together without gaps or overlap.
            transform.position = new Vector3(transform.position.x + width, transform.position.y, transform.position.z);
            Instantiate(platformer, transform.position, transform.rotation);
        }
    }
}
