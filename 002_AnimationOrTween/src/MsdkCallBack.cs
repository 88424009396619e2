/*
 * Receives login and payment results by method name and passes them on as facade notifications.
 */
using UnityEngine;
using System; 

using LitJson; 

//call from android code
public class MsdkCallBack : MonoBehaviour
{
	private void onMsdkLoginSuccBack(string tenparams)
	{

		// Expects at least eight comma-separated values in fixed order. With fewer, an index error
		// is thrown before the notification is sent.
		string[] tparams = tenparams.Split(',');
		Common.q_openId = tparams[0];
		Common.q_openKey = tparams[1];
		Common.q_payToken = tparams[2];
		Common.q_appId = tparams[3];
		Common.q_pf = tparams[4];
		Common.q_pfKey = tparams[5];
		Common.q_appKey = tparams[6];
		Common.q_platform = tparams[7];

		Common.facade.SendNotification("mv_tencent_msdk_login_succ");
	}

	private void onMsdkPaySuccBack(string p)
	{
		Common.facade.SendNotification("mv_execute_yyb_pay_succ");
	}
}
