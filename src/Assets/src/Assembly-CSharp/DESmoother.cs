/// <summary>
/// Holds the state for smoothing a single float: a smoothed value, a smoothed trend, and a
/// smoothing constant and a trending constant each stored next to its one-minus complement. The
/// constructor takes both constants, PushValue accepts one value at a time and Reset is there to
/// clear the state.
/// </summary>
public class DESmoother
{
	private float m_valueSmooth;

	private float m_trendSmooth;

	private float m_smoothingConstant;

	private float m_oneMinusSmoothingConstant;

	private float m_trendingConstant;

	private float m_oneMinusTrendingConstant;

	private int t = 0;

	public DESmoother(float smoothingConstant, float trendingConstant)
	{
	}

	public void Reset()
	{
	}

	public void PushValue(float value)
	{
	}
}
