/*
 * Moves the player by physics: Space jumps only while jumpcount is zero, touching Ground allows
 * the next jump, and a Trap trigger shows Text and pauses time.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    private Rigidbody2D rigid2D;
    public float jumpForece = 360f;
    private int jumpcount = 0;
    public GameObject Text;

    private void Start()
    {
        rigid2D = GetComponent<Rigidbody2D>();
        Text.SetActive(false);
        // Undoes any pause left by an earlier Trap hit, since Time.timeScale outlives this
        // component.
        Time.timeScale = 1f;
    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.Space)&&jumpcount==0)
        {
            jumpcount = 1;
            rigid2D.AddForce(transform.up * jumpForece);
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Ground"))
        {
            jumpcount = 0;
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {

        if (collision.gameObject.CompareTag("Trap"))
        {
            Text.SetActive(true);
            Time.timeScale = 0f;
        }
    }
}
