/*
 * Shows the lose screen's score and best score on start, then makes the image opaque white after
 * 0.55 seconds. Outside mode 1 the score gains 5000 per level past the first, and a higher score
 * replaces and saves the best.
 */
using UnityEngine.UI;
using UnityEngine;

public class LoseUI : MonoBehaviour
{

    public Image img;
    public Text Score;
    public Text Best;
    int playerScore;
    int star;
    // Use this for initialization
    void Start()
    {
        if (PLayerInfo.MODE != 1)
        {
            // Level 3 with score 1200 gives 11200.
            playerScore = PLayerInfo.Info.Score + (PLayerInfo.MapPlayer.Level - 1) * 5000;
        }
        else
        {
            playerScore = PLayerInfo.Info.Score;
        }
        Score.text = playerScore.ToString();
        Best.text = getBestScore(playerScore).ToString();
        // The method is found by its name string, so renaming alphaColor must be matched here.
        Invoke("alphaColor",0.55f);
    }

    void alphaColor()
    {
        img.color = new Color(1, 1, 1, 1);
    }
    int getBestScore(int score)
    {
        if (PLayerInfo.MODE != 1)
        {
            if (score > PLayerInfo.MapPlayer.HightScore)
            {
                PLayerInfo.MapPlayer.HightScore = score;
                PlayerPrefs.SetInt("classichightscore", PLayerInfo.MapPlayer.HightScore);
            }
        }
        return PLayerInfo.MapPlayer.HightScore;
    }
}
