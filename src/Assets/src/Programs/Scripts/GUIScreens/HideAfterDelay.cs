using UnityEngine;

/// <summary>
/// MonoBehaviour with mesh renderers, a timeout, an active flag and SwitchOn and SwitchOff methods.
/// </summary>
public class HideAfterDelay : MonoBehaviour
{
	public MeshRenderer[] m_renderMeshes;

	public float m_timeOut;

	private bool m_active = false;

	/// <summary>
	/// Starts at negative infinity, which compares less than every finite float.
	/// </summary>
	private float m_timer = float.NegativeInfinity;

	/// <summary>
	/// Starts true, so the meshes count as on before any switch.
	/// </summary>
	private bool m_on = true;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void SwitchOn()
	{
	}

	private void SwitchOff()
	{
	}

	private void DormantToEnter()
	{
	}

	private void ActiveToExit()
	{
	}
}
