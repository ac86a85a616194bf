/*
 * Passes a purchase's reward to the live coin group, which must have woken first: low indexes give
 * coin tiers, higher ones gem tiers.
 */
using UnityEngine;

public class UIShop : MonoBehaviour
{
	void Awake()
	{
		Instance<UIShop>.instance = this;
	}
	
	// 0..5 are the coin tiers, 6..11 the gem tiers
	public void OnIAPSuccess(int index)
	{
		if(index < Global.shopreward_coin.Length)
		{
			Instance<UICoinGroup>.instance.reward(Global.shopreward_coin[index], CoinType.COIN);
		}else
		{
			// With six coin tiers, index 7 gives shopreward_gem[1].
			Instance<UICoinGroup>.instance.reward(Global.shopreward_gem[index - Global.shopreward_coin.Length], CoinType.GEM);
		}
	}
}
