/*
 * Keeps the last awakened instance in a static field; gameOver prints "Game Over".
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    private void Awake()
    {
        instance = this;
    }

    public void gameOver()
    {
        print("Game Over");
    }
}
