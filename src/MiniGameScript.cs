/*
 * Moves its object upward without end from Start and logs its 2D trigger contacts. A DeathObj tag
 * calls Lose and a GameFinish tag calls Win, and both of these only write a log line.
 */
using UnityEngine;
using System.Collections;

public class MiniGameScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        StartCoroutine(GoEveryVsegda());
    }

    // Update is called once per frame
    void Update()
    {
    }

    IEnumerator GoEveryVsegda()
    {
        while (true)
        {
            // This moves 0.02 units per wait of 0.01 seconds, about 2 units per second, but each
            // wait ends on a frame boundary, so the real speed follows the frame rate.
            yield return new WaitForSeconds(0.01f);

            Vector3 vc = GetComponent<Transform>().position;
            vc.y = vc.y + 0.02f;
            GetComponent<Transform>().position = vc;
        }
    }

    /// <summary>
    /// The two tag checks are independent, and Work is logged for every trigger whatever its tag.
    /// </summary>
    public void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "DeathObj")
        {
            Lose();
        }

        if (other.tag == "GameFinish")
        {
            Win();
        }
        Debug.Log("Work");
    }

    public void Lose()
    {
        Debug.Log("Proigral");
    }

    public void Win()
    {
        Debug.Log("Viigral");
    }
}
