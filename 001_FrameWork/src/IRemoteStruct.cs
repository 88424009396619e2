using System.Collections.Generic;

// 用于C# 和 C++ JSON 解析端的中间类型 这样解析出来的类型无法直接使用，需要进一步处理
// Values可以是这个类型的 存储 构造这个类有两种方式 一个是所有消息体，按名称，类型对应，水平方向的 另一个是按顺序，垂直方向的
public interface IRemoteStruct  
{
	/// <summary>
	/// Key order sets the wire order for both encoding and decoding.
	/// </summary>
	Dictionary<string, object> elementDic { get; }
	void InitializeStruct ();
	/// <summary>
	/// propIdx is the field position; returning null means the list holds plain values.
	/// </summary>
	IRemoteStruct CreateListValueST (int propIdx); //根据数据的Id创建相应的数据结构对象
		
}
