/*
 * Holds a score in a static field, which the example program sets before the score scene starts.
 */
using UnityEngine;

public class GameScene : MonoBehaviour
{
    public static int m_currentScore;
}
