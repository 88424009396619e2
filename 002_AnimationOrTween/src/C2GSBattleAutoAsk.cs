/*
 * Request message carrying one list of ints, cardidxs, in a lazily built element dictionary under
 * msgId 334. Unlike scalar fields, the key is seeded with an empty List<int> rather than a
 * type-name placeholder.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

/// <summary>
/// 请求：自动战斗
/// </summary>
public class C2GSBattleAutoAsk : IRemoteSender, IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	/// <summary>
	/// Stores the caller's list object itself, so later changes the caller makes to that list are
	/// seen in the message.
	/// </summary>
	public C2GSBattleAutoAsk(System.Collections.Generic.List<int> cardidxs)
	{
		this.cardidxs = cardidxs;
	}
	public C2GSBattleAutoAsk()
	{
	}

	private int _msgId = 334;
	public int msgId{ get { return _msgId; } }
	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("cardidxs",new System.Collections.Generic.List<int>());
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
    /// 战斗的位置
    /// </summary>
	public System.Collections.Generic.List<int> cardidxs
	{
		get{ return (System.Collections.Generic.List<int>)_elementDic["cardidxs"]; }		
		set{ elementDic["cardidxs"] = value; }
	}
}
