/*
 * Request message whose single int field, id, lives in a string-keyed element dictionary;
 * InitializeStruct creates that dictionary on first access and seeds "id" with a type-name
 * placeholder, which the setter then overwrites. msgId is fixed at 305 and cannot be changed.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

/// <summary>
/// 请求：应答战盟申请
/// </summary>
public class C2GSAcceptGayApplyAsk : IRemoteSender, IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public C2GSAcceptGayApplyAsk(int id)
	{
		this.id = id;
	}
	public C2GSAcceptGayApplyAsk()
	{
	}

	private int _msgId = 305;
	public int msgId{ get { return _msgId; } }
	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id","int");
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
	/// <summary>
	/// Returns null whatever propIdx is.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		int index = propIdx;
		
		return null;
	}
    /// <summary>
    /// 申请人id
    /// </summary>
	public int id
	{
		get{ return (int)_elementDic["id"]; }		
		set{ elementDic["id"] = value; }
	}
}
