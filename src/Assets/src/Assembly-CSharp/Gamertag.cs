/*
 * MonoBehaviour that keeps skeleton trackers, a counter, lost and join strings, a flag for text
 * set from a name and a TextMesh, with handlers for profile changes and for enrolment changes that
 * receive a status string.
 */
using UnityEngine;
using UnityEngine.Kinect;

public class Gamertag : MonoBehaviour
{
	private SkeletonTracker[] m_skeletons;

	private float m_counter;

	private string m_lostString;

	private string m_joinString;

	private bool m_setFromName;

	private TextMesh m_text;

	public Gamertag()
	{
	}

	private void Start()
	{
	}

	private void ActiveProfileChanged()
	{
	}

	private void EnrolmentChanged(string status)
	{
	}

	private void Update()
	{
	}
}
