/*
 * Holds the score, raised by 50 for each bonus pickup, and a game-over flag that nothing in this
 * class clears.
 */
using System;
using UnityEngine;
[Serializable]
public class MainGame : MonoBehaviour
{
    public int score;
    public bool gameOver;
    public virtual void PlayerCollectedABonusObject()
    {
        score += 50;
    }
    public virtual void GameOver()
    {
        gameOver = true;
    }
}
