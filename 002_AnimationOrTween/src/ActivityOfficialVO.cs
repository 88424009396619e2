/// <summary>
/// Parse copies id, title, time and place one-to-one from an StOfficialItem, replacing the
/// empty-string defaults with the source values.
/// </summary>
public class ActivityOfficialVO
{
	public int id;

	public string title = string.Empty;

	public string time = string.Empty;

	public string place = string.Empty;

	public static ActivityOfficialVO Parse(StOfficialItem st)
	{
		return new ActivityOfficialVO
		{
			id = st.id,
			title = st.title,
			time = st.time,
			place = st.place
		};
	}
}
