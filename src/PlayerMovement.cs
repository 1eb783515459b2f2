/*
 * Pushes the player's 2D rigidbody right at a constant speed, sets an upward velocity on any key
 * press, and reloads the "Main" scene on hitting a "Hurdles"-tagged object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerMovement : MonoBehaviour
{
    private Rigidbody2D rb;
    private float speed = 5f;
    private float jumpSpeed = 5f;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log("Y Velocity" + rb.velocity.y);
        // Only x is overwritten, so gravity still shapes y.
        rb.velocity = new Vector2(speed, rb.velocity.y);

        if (Input.anyKeyDown)
        {
            // Replaces rather than adds to vertical velocity, even in midair.
            rb.velocity = new Vector2(rb.velocity.x, jumpSpeed);
        }
    }
    private void OnCollisionEnter2D(Collision2D col) {
        Debug.Log(col.gameObject.tag);
        if (col.gameObject.tag == "Hurdles")
        {
            SceneManager.LoadScene("Main");
        }
    }
}
