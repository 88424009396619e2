/// <summary>
/// Parse builds one from an StActivity by copying id, name, type, des, time, bg and param field for
/// field, unchanged.
/// </summary>
public class ActivityTitleVO
{
	public string name = string.Empty;

	public int id;

	public int type;

	public string des = string.Empty;

	public int time;

	public int bg;

	public int param;

	public static ActivityTitleVO Parse(StActivity st)
	{
		return new ActivityTitleVO
		{
			id = st.id,
			name = st.name,
			type = st.type,
			des = st.des,
			time = st.time,
			bg = st.bg,
			param = st.param
		};
	}
}
