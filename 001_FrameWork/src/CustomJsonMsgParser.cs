/*
 * Converts between IRemoteStruct objects and positional JSON arrays, where the n-th key of
 * elementDic pairs with the n-th array element, so key names never go over the wire.
 * DecodeRemoteStruct treats each slot's current value as a template. A list is filled, a nested
 * struct is decoded recursively, and a type string such as "int", "double" or "string.int" picks
 * the cast. EncodeRemoteStruct walks the same key order to build nested object arrays. Both ends
 * must agree on field order and count.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using LitJson;
	
/// <summary>
///  不需要注册，快速解析所有协议的parseer，主要用与解析回包中的包含关系
/// 但要求协议包以固定的顺序传输
/// 这种方式可以提高解释速度，序列化速度
/// 缺点是json不能保证所有字段都有
/// </summary>
public class CustomJsonMsgParser
{
	// 按前后顺序解包
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static IRemoteStruct DecodeRemoteStruct(JsonData data, IRemoteStruct rstruct)
	{
		// Index into the JSON array; it advances once per key, so array order must match
		// elementDic key order.
		int json_i = 0;
		
		rstruct.InitializeStruct(); //按类型水平解包,需要初始化
		
		//转成 list 方便处理 Dictionary.Keys 没有 ElementAt 方法
		IList<string> key_list = new List<string>(rstruct.elementDic.Keys); 
		
		object prop = null;
		
		// The loop writes decoded values back into elementDic, so it walks the copied key list
		// rather than the live Keys collection.
		foreach (string key in key_list) {

			prop = rstruct.elementDic [key];
			
			// Fewer array elements than keys is fatal; extra trailing elements are never read.
			if (json_i > data.Count - 1) {       //如果出现数组，键值对数量对需要要求一致
				throw new Exception("消息读到文件尾:" + rstruct.GetType () + " id:" + json_i + " key:" + key);
			}
			
			if (prop is IList) { // dynamic queue
				IList trueprop = prop as IList;
				for (int i = 0; i < data [json_i].Count; i++) {
						
					// Called once per element with the field's position; null means the list holds
					// plain values, otherwise the element is decoded into the returned struct.
					IRemoteStruct temp  = rstruct.CreateListValueST (json_i);
					
					if (temp == null) {  //赋值类型
						// Only string and int elements are added; any other JSON type is skipped.
						if (data [json_i] [i].IsString) { 
							trueprop.Add ((string)data [json_i] [i]);
						} else if (data [json_i] [i].IsInt) {
							trueprop.Add ((int)data [json_i] [i]);
						}
					} else {
						DecodeRemoteStruct (data [json_i] [i], temp);
						trueprop.Add (temp);
					}
				}
					
				rstruct.elementDic [key] = prop;
					
			} else if (!(prop is IRemoteStruct)) {
				string pvalue = prop as string;
				string[] pvalueta = pvalue.Split('.');

				// Example: template "string.int" with data [3,7] gives pvalueta[1] == "int" and a
				// List<int> {3, 7}; an unknown suffix falls back to List<string>.
				if (pvalueta.Length > 1) {  // 所有double类型都隐式转int, 如如果键是 string.int ,IList 一定是int类型, 其他情况无法在服务端针对int,确认隐式转换了的数据是 double
					IList tempIList;
					switch (pvalueta[1]) {
					case "int":
						tempIList = new List<int>();
						break;
					case "double":
						tempIList = new List<double>();
						break;
					default:
						tempIList = new List<string>();
						break;
					}

					// The loop bound is the element count of data[json_i]; int and double items are
					// cast to the list's element type before adding.
					for (int i = 0; i < data [json_i].Count; i++) { 
						switch (pvalueta[1]) {
						case "int":
							tempIList.Add((int)data [json_i][i]);
							break;
						case "double":
							tempIList.Add((double)data [json_i][i]);
							break;
						default:
							tempIList.Add((string)data [json_i][i]);
							break;
						}
					}

					rstruct.elementDic [key] = tempIList;

				} else { 
				
					// Example: keys a="int", b="double" with data [5, 2.5] set a to 5 and b to
					// 2.5. A JSON value that doesn't fit its cast throws, and the catch rethrows
					// with struct type, key, tag and raw value.
					try {
						
						//为了显式的指示数据类型, 方便debug,不用人猜服务端传过来的对应类型 string .double  .int
						switch ((string)prop) {
						case "int": 
							rstruct.elementDic [key] = (int)data [json_i];
							break;

						case "double": 		//Fix lit的bug 总是把double转成int 
							rstruct.elementDic [key] = (double) data [json_i];
							break;

						case "string":
						default:
							rstruct.elementDic [key] = (string)data [json_i];
							break;
						}
						
					} catch (Exception e) {
						
						throw new Exception (e.Message +
							"\n解析格式出现异常:" +
							rstruct.GetType () +
							"." +
							key +
							"<" +
							prop +
							"> 值为:" +
							data [json_i]);
					}
				}
				
			} else {
				IRemoteStruct tempIRST = (IRemoteStruct)	rstruct.elementDic [key]; //先取得类型，因为data的类型是动态的，如果是json直接json要解析成IRemoteStruct类型，如果是list，按list解析
				
				if (data [json_i].Count == 0) {  // 防止回copy了 T = null的情况
					rstruct.elementDic [key] = null;
				} else {
					// The nested struct is decoded in place, so the slot keeps its instance.
					DecodeRemoteStruct (data [json_i], tempIRST); 
				}
			}
				
			json_i++;
		}
			
		
		return  rstruct;
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static object[] EncodeRemoteStruct(IRemoteStruct rstruct)
	{
		// One output slot per key, filled in the key order DecodeRemoteStruct reads.
		var jsonData = new object[ rstruct.elementDic.Keys.Count];
		
		int json_id = 0;
		
		foreach (var key in rstruct.elementDic.Keys)
		{
			var prop = rstruct.elementDic[key];
			
			// Lists become object arrays; struct items are encoded recursively and plain items
			// copied as-is.
			if (prop is IList ){
				var trueProp = prop as IList;
				object[] temp = new object[ trueProp.Count ];
					
				for(int j = 0; j< trueProp.Count ; j++)
				{
					if (trueProp[j] is IRemoteStruct )
					{
						temp[j] = EncodeRemoteStruct(trueProp[j] as IRemoteStruct);
					}else{
						temp[j] = trueProp[j];
					}
				}
				jsonData[json_id] = temp;
			}else if( prop is IRemoteStruct){
				jsonData[json_id] = EncodeRemoteStruct(prop as IRemoteStruct);
			}else{
				jsonData[json_id] = prop;	
			}
			
			json_id++;
		}
		return jsonData;
	}
	
	
}
