/// <summary>
/// Parse fills every field from an StGodCardList one-to-one, so name and des take the source
/// strings in place of their empty defaults.
/// </summary>
public class GodsendVO
{
	public string name = string.Empty;

	public int id;

	public int bgId;

	public int needLv;

	public int time;

	public int price;

	public string des = string.Empty;

	public static GodsendVO Parse(StGodCardList st)
	{
		return new GodsendVO
		{
			id = st.id,
			name = st.name,
			des = st.des,
			bgId = st.bgId,
			needLv = st.needLv,
			time = st.time,
			price = st.price
		};
	}
}
