/*
 * Holds three DESmoother instances, one per axis, behind a constructor taking one smoothing and
 * one trending constant and a PushValue that accepts a Vector3.
 */
using UnityEngine;

public class DEVectorSmoother
{
	private DESmoother m_x;

	private DESmoother m_y;

	private DESmoother m_z;

	public DEVectorSmoother(float smoothingConstant, float trendingConstant)
	{
	}

	public void PushValue(Vector3 value)
	{
	}

	public void Reset()
	{
	}
}
