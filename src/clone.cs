/*
 * Spawns a random prefab from trap after each random wait, and the waits shorten as the score
 * rises.
 */
using UnityEngine;

public class clone : MonoBehaviour
{
    private const float MAX_SPEED = 3f;
    public GameObject[] trap;

    private void Start()
    {
    }

    private float randomTime = 1f;
    private float time = 0f;
    private void FixedUpdate()
    {
        time += Time.deltaTime;

        if (time >=  randomTime)
        {
            time -= randomTime; // Reset the timer

            // For example, Score 150 gives 1.5, so the next wait is 1 to 1.5 s. From Score 200 up,
            // Max holds the wait at 1 s.
            float divSpeed = MAX_SPEED - (ScoreManager.Score / 100);
            randomTime = UnityEngine.Random.Range(1f, Mathf.Max(1, divSpeed));

            Instantiate(trap[Random.Range(0, trap.Length)]);
        }
        
    }
}
