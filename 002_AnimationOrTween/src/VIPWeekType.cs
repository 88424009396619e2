/// <summary>
/// Reward types of the VIP week card; the same numbers VIPMonthRLItem switches on for the same icons.
/// </summary>
public enum VIPWeekType
{
	JINBI = 1,
	JUANZHOU = 2,
	SHIWUK = 3,
	KAPAI = 4,
	MOJING = 5,
	HUIHUANT = 6,
	CARDFRAGMENT = 7,
	HUOLONGSHI = 8,
}
