/// <summary>
/// Payment platform tags as string constants, matched by their exact text.
/// </summary>
public class EPayPlat
{
	public const string pay_alipay = "ALIPAY";
	public const string pay_mo9 = "MO9PAY";
	public const string pay_tencent = "YYBPAY";
} // end class EPayPlat
