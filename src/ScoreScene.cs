/*
 * Runs the end-of-game score screen. On start it compares the last game's score with the eighth
 * entry of the sorted high-score list, then either opens the name-entry panel or shows the score
 * table directly. EnterName stores the typed name, adds the score, switches panels and fills the
 * table. BackToMenu loads the menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ScoreScene : MonoBehaviour
{
    public HighScores m_highScores;
    public Text m_scoreText;
    public InputField m_nameInputField;
    public GameObject m_namePanel;
    public GameObject m_scoresPanel;
    public UIScoreObject[] m_scoreObjects;

    // Use this for initialization
    void Start()
    {
        m_highScores = new HighScores();

        var sortedScores = m_highScores.GetSortedScores();

        HighScores.Score currentScore = new HighScores.Score();
        currentScore.m_score = GameScene.m_currentScore;

        // Index 7 is the eighth-best score, so the list must hold at least eight entries. A score
        // must beat it strictly; a tie skips name entry.
        if ( currentScore.m_score > sortedScores[7].m_score )
        {
            // The score is stored here; EnterName later sets the name and calls AddNewScore.
            m_highScores.m_currentScore = currentScore.m_score;

            if ( m_scoreText != null )
                m_scoreText.text = currentScore.m_score.ToString();

            if ( m_scoresPanel != null )
                m_scoresPanel.SetActive( false );

            if ( m_namePanel != null )
                m_namePanel.SetActive( true );

        }
        else
        {
            if ( m_scoresPanel != null )
                m_scoresPanel.SetActive( true );

            if ( m_namePanel != null )
                m_namePanel.SetActive( false );

            UpdateScorePanel();
        }
    }

    public void EnterName()
    {
        // An empty name leaves the name panel open and adds nothing.
        if ( !string.IsNullOrEmpty( m_nameInputField.text ) )
        {
            m_highScores.m_currentName = m_nameInputField.text;

            m_highScores.AddNewScore();

            if ( m_scoresPanel != null )
                m_scoresPanel.SetActive( true );

            if ( m_namePanel != null )
                m_namePanel.SetActive( false );

            UpdateScorePanel();
        }
    }

    void UpdateScorePanel()
    {
        // Row i is filled from high-score entry i.
        for ( int i = 0; i < m_scoreObjects.Length; i++ )
        {
            m_scoreObjects[i].m_nameText.text = m_highScores.GetName( i );
            m_scoreObjects[i].m_scoreText.text = m_highScores.GetScore( i ).ToString();
        }
    }

    public void BackToMenu()
    {
        SceneManager.LoadScene( "MenuScene" );
    }

    // Update is called once per frame
    void Update()
    {

    }
}
