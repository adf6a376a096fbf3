/*
 * Slides the object left by movespeed each physics step and destroys it once x drops below -50.
 */
using UnityEngine;

public class Trap : MonoBehaviour
{
    public float movespeed;

    private void Start()
    {
        
    }

    private void FixedUpdate()
    {
        transform.position += Vector3.left * movespeed;

        if(transform.position.x < -50)
        {
            Destroy(gameObject);
        }
    }
}
