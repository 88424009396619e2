/// <summary>
/// Plain skill data; RuneStaticVO fills only id, name and desc.
/// </summary>
public class SkillBaseStaticVO
{
	public int id;
	public string name = string.Empty;
	public string desc = string.Empty;
	public int unlock;
	public int icon;

	public SkillBaseStaticVO()
	{
	}
}
