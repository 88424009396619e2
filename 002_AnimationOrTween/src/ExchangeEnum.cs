/// <summary>
/// Exchange list types; RankExchangeWinMediator reads 2 as lifecard, 3 as coin and 4 as fragment.
/// </summary>
public enum ExchangeEnum
{
	Card = 1,
	Lifecard = 2,
	Coin = 3,
	Fragment = 4,
}
