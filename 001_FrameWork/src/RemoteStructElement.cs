/*
 * Pairs a field's type string, set by the constructor, with an optional nested IRemoteStruct.
 */
using System;

/// <summary>
/// 协议中的一个属性
/// </summary>
public class RemoteStructElement
{
	public string Type;
	public IRemoteStruct StructDecoder; //自定义协议结构
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public RemoteStructElement(string type){
		this.Type = type;
	}
}
