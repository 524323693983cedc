/*
 * MonoBehaviour with an option to insert a username, the original text, null until set, and a
 * TextMesh.
 */
using UnityEngine;

public class LocalizedString : MonoBehaviour
{
	public bool m_insertUsername;

	private string m_originalText = null;

	private TextMesh text;

	private void Start()
	{
	}

	private void UpdateUsername()
	{
	}
}
