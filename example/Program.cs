// Example program: does the engine's part for the score scene.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var scene = new ScoreScene();
scene.m_scoreText = new Text();
scene.m_nameInputField = new InputField();
scene.m_namePanel = new GameObject();
scene.m_scoresPanel = new GameObject();
scene.m_scoreObjects = new UIScoreObject[8];
for ( int i = 0; i < 8; i++ )
    scene.m_scoreObjects[i] = new UIScoreObject { m_nameText = new Text(), m_scoreText = new Text() };

GameScene.m_currentScore = int.Parse( args[0] );
// Start is private, so it is called through reflection, as the engine would call it, after the
// score and all UI fields are set.
typeof( ScoreScene ).GetMethod( "Start", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( scene, null );

// The loop runs for as long as the scene leaves the name panel active.
while ( scene.m_namePanel.activeSelf )
{
    Console.Write( "Score " + scene.m_scoreText.text + ", name: " );
    // At end of input ReadLine gives null, which ends the loop without calling EnterName.
    if ( ( scene.m_nameInputField.text = Console.ReadLine() ) == null )
        break;
    scene.EnterName();
}

foreach ( var row in scene.m_scoreObjects )
    Console.WriteLine( row.m_nameText.text + " " + row.m_scoreText.text );

scene.BackToMenu();
