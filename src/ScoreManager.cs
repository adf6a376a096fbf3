/*
 * Counts elapsed seconds times ten as the score, shows its whole part each frame, and exposes it
 * in the static Score that spawning reads.
 */
using TMPro;
using UnityEngine;

public class ScoreManager : MonoBehaviour
{
    public static float Score;
    public GameObject scoreText;
    TextMeshProUGUI _scoreText;
    private float score = 0.0f;

    private void Start()
    {
        _scoreText = scoreText.GetComponent<TextMeshProUGUI>();
    }

    private void Update()
    {
        score += Time.deltaTime;
        _scoreText.text = "Score: " + ((int)(score * 10f)).ToString();
        Score = score * 10;
    }
}
