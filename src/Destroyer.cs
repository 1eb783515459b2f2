using UnityEngine;

public class Destroyer : MonoBehaviour
{
    GameObject destroyerObj;
    // Start is called before the first frame update
    void Start()
    {
        destroyerObj = GameObject.Find("Destroyer");
    }

    // Update is called once per frame
    void Update()
    {
        // Removes this object once it falls left of the scene object named "Destroyer".
        if (transform.position.x < destroyerObj.transform.position.x) Destroy(gameObject);
    }
}
