/// <summary>
/// The two currencies a reward can add to: coins or gems.
/// </summary>
public enum CoinType
{
	COIN,
	GEM,
}
