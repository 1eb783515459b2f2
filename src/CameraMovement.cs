using UnityEngine;
public class CameraMovement : MonoBehaviour
{
    public Transform target;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Only x follows the target; y and z keep their scene values so the view never bobs with
        // jumps.
        transform.position = new Vector3(target.position.x, transform.position.y, transform.position.z);
    }
}
