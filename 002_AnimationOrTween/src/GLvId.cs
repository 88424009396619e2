/// <summary>
/// Function ids in lv_function (StaticDataModel.lvfunctionDic) that have no literal in the code.
/// </summary>
public enum GLvId
{
	Crusade = 26,
}
