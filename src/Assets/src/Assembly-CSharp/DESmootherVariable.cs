/// <summary>
/// Holds the state for smoothing a single float with a smoothing constant bounded by a minimum and
/// a maximum and a delta range bounded the same way, plus a trending constant with its one-minus
/// complement. It also keeps a public m_deltas array, a write index into it and the last pushed
/// value. The constructor's deltaHistory argument is the only size-like parameter for that array.
/// </summary>
public class DESmootherVariable
{
	private float m_valueSmooth;

	private float m_trendSmooth;

	private float m_smoothingConstantMin;

	private float m_smoothingConstantMax;

	private float m_smoothingDeltaMin;

	private float m_smoothingDeltaMax;

	private float m_trendingConstant;

	private float m_oneMinusTrendingConstant;

	public float[] m_deltas;

	private int m_deltaIndex;

	private float m_lastValue;

	private int t = 0;

	public DESmootherVariable(float smoothingConstantMin, float smoothingConstantMax, float smoothingDeltaMin, float smoothingDeltaMax, float trendingConstant, int deltaHistory)
	{
	}

	public void Reset()
	{
	}

	public void PushValue(float value)
	{
	}
}
