/*
 * Holds one static LitJson JsonData field that starts as null.
 */
using LitJson;

public class ErrorTxt
{
	
	public ErrorTxt ()
	{
	}
	public static JsonData jdata = null;
}
