/*
 * Runs a two-minute countdown in a coroutine, writing the remaining time into a TextMeshPro label
 * each second, then calls GameManager's gameOver at zero.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class TimeController : MonoBehaviour
{
    public static TimeController instance;

    private int second;

    public TextMeshProUGUI remainingText;

    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
        StartGame();
    }

    public void StartGame()
    {
        second = 120;
        StartCoroutine(StartCounter());
    }

    IEnumerator StartCounter()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);
            second--;
            // The label is not refreshed on the last tick, so it still reads 00:01 when gameOver
            // runs.
            if (second <= 0)
            {
                break;
            }
            this.remainingText.text = GetTimeString();
        }

        GameManager.instance.gameOver();
    }

    private string GetTimeString()
    {
        if (second >= 60)
        {
            int min = second / 60;
            int sec = second % 60;
            // For example, 125 seconds gives min 2 and sec 5, shown as 02:05.
            return "0" + min + ":" + (sec > 9 ? sec.ToString() : "0" + sec.ToString());
        }
        return "00:" + (second > 9 ? second.ToString() : "0" + second.ToString());
    }
}
