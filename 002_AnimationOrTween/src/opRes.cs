/// <summary>
/// Reply error code of a successful request (the models compare ErrorCode with 1).
/// </summary>
public enum opRes
{
	op_success = 1,
}
