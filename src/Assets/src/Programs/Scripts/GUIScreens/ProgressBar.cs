using UnityEngine;

/// <summary>
/// MonoBehaviour holding a progress bar Transform, null until set, and a public SetProgress taking
/// a float amount.
/// </summary>
public class ProgressBar : MonoBehaviour
{
	private Transform m_progressBar = null;

	private void Start()
	{
	}

	public void SetProgress(float amount)
	{
	}
}
