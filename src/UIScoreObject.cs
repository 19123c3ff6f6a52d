/*
 * Holds the two texts that show one row's name and score.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIScoreObject : MonoBehaviour
{
    public Text m_nameText;
    public Text m_scoreText;
}
