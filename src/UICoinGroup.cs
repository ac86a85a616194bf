/*
 * Registers itself as the live coin group when it wakes; reward adds to coins for COIN and to gems
 * otherwise, then shows both totals.
 */
using UnityEngine;

public class UICoinGroup : MonoBehaviour
{
	public UILabel labelCoin;
	public UILabel labelGem;
	
	void Awake()
	{
		Instance<UICoinGroup>.instance = this;
	}
	
	public void reward(int count, CoinType type)
	{
		if(type == CoinType.COIN)
		{
			GameData.CoinCount += count;
		}else
		{
			GameData.GemCount += count;
		}
		
		labelCoin.text = GameData.CoinCount.ToString();
		labelGem.text = GameData.GemCount.ToString();
	}
}
