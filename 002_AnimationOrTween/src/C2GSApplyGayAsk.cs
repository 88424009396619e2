/*
 * Request message with two fields, an int type and a string idorname, kept in a string-keyed
 * element dictionary under those key names. InitializeStruct builds the dictionary on first access
 * and seeds each key with a type-name placeholder that the setters replace. msgId is fixed at 304.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

/// <summary>
/// 请求：申请战盟
/// </summary>
public class C2GSApplyGayAsk : IRemoteSender, IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	/// <summary>
	/// Both setters go through elementDic, so the dictionary and both keys exist before the
	/// getters, which read _elementDic directly, are used.
	/// </summary>
	public C2GSApplyGayAsk(int type,string idorname)
	{
		this.type = type;
		this.idorname = idorname;
	}
	public C2GSApplyGayAsk()
	{
	}

	private int _msgId = 304;
	public int msgId{ get { return _msgId; } }
	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("type","int");
		_elementDic.Add("idorname","string");
	}
	public Dictionary<string, object> elementDic
	{
		get
		{
			//请求时自动调用struct初始化函数
			if(_elementDic == null)
				InitializeStruct();
			return _elementDic;
		}
	}
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		int index = propIdx;
		
		return null;
	}
    /// <summary>
    /// 申请类型 1同名，2用ID
    /// </summary>
	public int type
	{
		get{ return (int)_elementDic["type"]; }		
		set{ elementDic["type"] = value; }
	}
    /// <summary>
    /// 战盟ID或名称
    /// </summary>
    public string idorname
    {
        get { return (string)_elementDic["idorname"]; }
        set { elementDic["idorname"] = value; }
    }
}
