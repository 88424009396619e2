/// <summary>
/// Holds the type sent with a partner request: 1 is by id (the lists), GAY is by nick.
/// </summary>
public class FriendModel
{
	public enum FriendType
	{
		GAY = 2,
	}
}
