using UnityEngine;

/// <summary>
/// Subclass of AutoTransition that overrides TransitionToNextScreen and holds two public screen
/// Transforms, a set-up screen and a main menu screen.
/// </summary>
public class ExitSplashScreen : AutoTransition
{
	public Transform m_setUpScreen;

	public Transform m_mainMenuScreen;

	public ExitSplashScreen()
	{
	}

	public override void TransitionToNextScreen()
	{
	}
}
