/*
 * Wraps a SetValue delegate that takes a float: SetDelegate stores a callback, the virtual Send
 * takes a value, and static helpers take either a base Transform with a name and a callback or a
 * plug array with a single value.
 */
using UnityEngine;

public class PlugFloat : MonoBehaviour
{
	public delegate void SetValue(float parameter);

	protected PlugFloat.SetValue m_delegate;

	/// <summary>
	/// Public and zero until a value is stored.
	/// </summary>
	public float m_lastValue = 0f;

	public void SetDelegate(PlugFloat.SetValue newDelegate)
	{
	}

	public virtual void Send(float parameter)
	{
	}

	public static void FindPlugAndSetDelegate(Transform baseTransform, string name, PlugFloat.SetValue function)
	{
	}

	public static void SendToPlugArray(PlugFloat[] plugArray, float value)
	{
	}
}
