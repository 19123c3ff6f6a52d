/*
 * Keeps a high-score table in HighScores.txt with one "score name" line per entry. The constructor
 * loads the file and pads the table to at least eight entries. AddNewScore needs m_currentName and
 * m_currentScore set first, then keeps the best eight and rewrites the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class HighScores
{
    public class Score
    {
        public string m_name;
        public int m_score;
    }

    public string m_currentName;
    public int m_currentScore;
    List<Score> m_scores = new();

    public HighScores()
    {
        // The score is the text before the first space, and the name is everything after it,
        // spaces included; a line with no space throws.
        if ( File.Exists( "HighScores.txt" ) )
            m_scores = File.ReadAllLines( "HighScores.txt" ).Select( line => new Score { m_score = int.Parse( line.Split( ' ' )[0] ), m_name = line.Split( ' ', 2 )[1] } ).ToList();

        // Empty entries have a null name and a score of 0, so GetName and GetScore work for
        // indexes 0 to 7.
        while ( m_scores.Count < 8 )
            m_scores.Add( new Score() );
    }

    public List<Score> GetSortedScores()
    {
        return m_scores;
    }

    public void AddNewScore()
    {
        m_scores.Add( new Score { m_name = m_currentName, m_score = m_currentScore } );
        // The sort is stable, so a new score equal to an old one ranks below it, and the ninth
        // entry is dropped.
        m_scores = m_scores.OrderByDescending( score => score.m_score ).Take( 8 ).ToList();
        // An entry with a null name is written as "0 " and reads back with an empty name.
        File.WriteAllLines( "HighScores.txt", m_scores.Select( score => score.m_score + " " + score.m_name ) );
    }

    public string GetName( int i )
    {
        return m_scores[i].m_name;
    }

    public int GetScore( int i )
    {
        return m_scores[i].m_score;
    }
}
