/*
 * Keeps the store's product listings and payment list, and runs purchase steps between the payment
 * helper, the game server and the views. Listings and unfulfilled receipts arrive as local
 * notices, and server replies arrive as RemoteMessageVO notices; NotifyHandler routes both.
 * Receipts are sent to the server for checking. Each receipt returned with status 1 or -171 is
 * then fulfilled through Common.pay. Sync replies write the returned money into PlayerModel's
 * player data.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Message.Pay;

public class PayMentModel : Model,INoticeResponder
{
	
	/// <summary>
	/// Listings from the payment helper, sorted by price after each update.
	/// </summary>
	private List<WPPayment.IAPProductListing> mProductList;
	
	/// <summary>
	/// Server payment entries, rebuilt in full on each successful pay-list reply.
	/// </summary>
	private List<PaymentVO> mPaymentList;
	
	private PlayerModel mPlayerModel;
	
	public const string NAME = "PayMentModel";
	
	/// <summary>
	/// Platform string from the last successful create-pay reply.
	/// </summary>
	public string curPlat = string.Empty;
	
	public int firstPlat = -1;
	
	private IList<string> _noticeList = new string[] 
	{
		NoticeConst.remote_notice_WPIAPReceiptBack,
		NoticeConst.list_update_succ,
		NoticeConst.unfull_fill_receipt_back,
		NoticeConst.remote_notice_GetPayListBack,
		NoticeConst.remote_notice_GetCreatePayBack,
		NoticeConst.remote_notice_SynTencentPayBack,
		NoticeConst.remote_notice_SynTencentPayForLoginBack
	};
	
	public PayMentModel():base()
	{
		Common.facade.RegisterResponder(this);
		mProductList = new List<WPPayment.IAPProductListing>();
		mPaymentList = new List<PaymentVO>();
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
	}
	
	
	public List<WPPayment.IAPProductListing> productList
	{
		get
		{
			return mProductList;
		}
	}
	
	public List<PaymentVO> paymentList
	{
		get
		{
			return mPaymentList;
		}
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
			case NoticeConst.remote_notice_WPIAPReceiptBack:onWPIAPReceiptBack(note.Body as RemoteMessageVO);break;
			// These two notices carry a listing list or a list of receipt strings as body, not a
			// RemoteMessageVO.
			case NoticeConst.list_update_succ:onListingInfoBack(note.Body  as List<WPPayment.IAPProductListing>);break;
			case NoticeConst.unfull_fill_receipt_back:onUnFulfillReceiptBack(note.Body as List<string>);break;
			case NoticeConst.remote_notice_GetPayListBack:onGetPayListBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetCreatePayBack:onGetCreatePayBack(note.Body as RemoteMessageVO);break;
			
			case NoticeConst.remote_notice_SynTencentPayBack:onSynTencentPayBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_SynTencentPayForLoginBack:onSynTencentPayForLoginBack(note.Body as RemoteMessageVO);break;			
		}
	}
	
	/// <summary>
	/// Both sync replies overwrite the player's rmb with the returned money rather than adding to
	/// it, then announce a props update; they rely on the PlayerModel fetched in the constructor.
	/// </summary>
	private void onSynTencentPayForLoginBack(RemoteMessageVO data)
	{
		GS2CSynTencentPayForLoginBack mess = data.MsgData as GS2CSynTencentPayForLoginBack;
		if(data.ErrorCode == 1)
		{
			mPlayerModel.playerVO.rmb = mess.money;
			Common.facade.SendNotification(NoticeConst.mv_player_props_update_succ);
		}
	}
	
	private void onSynTencentPayBack(RemoteMessageVO data)
	{
		GS2CSynTencentPayBack mess = data.MsgData as GS2CSynTencentPayBack;
		if(data.ErrorCode == 1)
		{
			mPlayerModel.playerVO.rmb = mess.money;
			Common.facade.SendNotification(NoticeConst.mv_player_props_update_succ);
		}
	}
	
	private void onGetPayListBack(RemoteMessageVO data)
	{
		GS2CGetPayListBack mess = data.MsgData as GS2CGetPayListBack;
		if(data.ErrorCode == 1)
		{
			mPaymentList.Clear();
			for (int i = 0; i < mess.paylist.Count; i++)
			{
				mPaymentList.Add(PaymentVO.Parse(mess.paylist[i]));
		    }
			Common.facade.SendNotification(NoticeConst.mv_get_pay_list_succ);
		}
	}
	
	public void DoGetPayListAsk()
	{
		Common.gserver.Send(new C2GSGetPayListAsk());
	}
	
	/// <summary>
	/// Stores the platform. For one platform value, when the Common flag is 1, it hands the money
	/// straight to the view. Otherwise it builds a pay query: trace T1, title Gold and money 6 give
	/// ?trade=T1&amp;goods=Gold&amp;fee=6&amp;agent=myt_android. Two platforms get their base URL
	/// prefixed, and any other platform keeps the bare query.
	/// </summary>
	private void onGetCreatePayBack(RemoteMessageVO data)
	{
		GS2CGetCreatePayBack mess = data.MsgData as GS2CGetCreatePayBack;
		
		if(data.ErrorCode == 1)
		{
			curPlat = mess.platform;
			if (mess.platform == "YYBPAY" && Common.tencentPay == 1)
			{
				Common.facade.SendNotification(NoticeConst.mv_create_yyb_pay_succ,mess.money);
			}
			else
			{
				string package = string.Empty;
				package = "myt_android";
				string payUrl = "?trade=" + mess.trace + "&goods=" + mess.title +"&fee="+mess.money + "&agent=" + package;
				if (mess.platform == "MO9PAY")
				{
					payUrl = Common.pay_mo9_url + payUrl;
				}
				else if (mess.platform == "ALIPAY")
				{
					payUrl = Common.pay_alipay_url + payUrl;
				}
				Debug.Log(payUrl);
				Common.facade.SendNotification(NoticeConst.mv_create_pay_succ,payUrl);
			}
		}
	}
	
	public void DoGetCreatePayAsk(int id,string plat)
	{
		Common.gserver.Send(new C2GSGetCreatePayAsk(id,plat));
	}
	
	/// <summary>
	/// For each receipt, status 1 or -171 requests fulfilment through Common.pay and then shows a
	/// warning text. Statuses -163 and -170 only show a warning, and any other status is skipped
	/// without notice.
	/// </summary>
	private void onWPIAPReceiptBack(RemoteMessageVO data)
	{
		GS2CWPIAPReceiptBack mess = data.MsgData as GS2CWPIAPReceiptBack;
		
		if(data.ErrorCode == 1)
		{
			for (int i = 0; i < mess.ProductIds.Count; i++)
			{
				StReceipt receipt = mess.ProductIds[i];
				if ( receipt.status == 1 || receipt.status == -171)
				{
					DoFulfillProductAsk(receipt.Id);
					if (receipt.status == 1)
					{
						Common.ui.TxtWarning(receipt.rmb + "金币的订单已到帐，详情请查阅邮件");
					}
					else
					{
						Common.ui.TxtWarning("Receipt has been Verified");
					}
				}
				else if (receipt.status == -163 )
				{
					Common.ui.TxtWarning("未登录");
				}
				else if (receipt.status == -170)
				{
					Common.ui.TxtWarning("无效的凭证");
				}
			}
		}
	}
	
	public void DoCheckReceiptsAsk()
	{
		Common.pay.CheckReceipts();
	}
	
	
	public void DoFulfillProductAsk(string pId)
	{
		Common.pay.FulfillProduct(pId);
	}
	
	public void DoPurchaseProductAsk(string pId)
	{
		Common.pay.PurchaseProduct(pId);
	}
	
	
	/// <summary>
	/// Copies the listings rather than keeping the passed list, then sorts them in ascending price
	/// order.
	/// </summary>
	private void onListingInfoBack(List<WPPayment.IAPProductListing> listings)
	{
		mProductList.Clear();
		for (int i = 0; i < listings.Count; i++)
		{
			mProductList.Add(listings[i]);	
		}
		mProductList.Sort(itemSortByPriceASC);
		Common.facade.SendNotification(NoticeConst.mv_list_info_succ);
	}
	
	/// <summary>
	/// Strips the ¥ sign and compares the rest as numbers, so ¥6 sorts before ¥30; a price that
	/// still fails double.Parse throws during Sort.
	/// </summary>
	public static int itemSortByPriceASC(WPPayment.IAPProductListing a, WPPayment.IAPProductListing b)
	{
		double priceA = double.Parse(a.FormattedPrice.Replace("¥", string.Empty));
		double priceB = double.Parse(b.FormattedPrice.Replace("¥", string.Empty));
		
		if (priceA < priceB)
		{
			return -1;	
		}
		else if (priceA > priceB)
		{
			return 1;
		}
		return 0;
	}
	
	public void DoLoadProductListingsByProductIdsAsk()
	{
		Common.pay.LoadProductListingsByProductIds();
	}
	
	/// <summary>
	/// The server request goes out only for a non-empty list; the loop after it just logs each
	/// receipt.
	/// </summary>
	public void onUnFulfillReceiptBack(List<string> receipts)
	{
		if (receipts.Count > 0)
		{
			Common.gserver.Send(new C2GSWPIAPReceiptAsk(receipts));
		}
		for (int i = 0; i < receipts.Count; i++)
		{
			Debug.Log("receipts:" + receipts[i]);
		}
	}
	
	/// <summary>
	/// Chooses the login or the normal sync request; both carry the same fields from Common, with
	/// q_platform converted to int.
	/// </summary>
	public void DoSendTencentPaySyn( bool isLogin )
	{
		if( isLogin )
			Common.gserver.Send( new C2GSSynTencentPayForLoginAsk( "myt_android_yyb",Common.q_openId,Common.q_openKey,Common.q_payToken,Common.q_appId,Common.q_pf,Common.q_pfKey,Common.q_appKey,Convert.ToInt32( Common.q_platform ) ) );
		else
			Common.gserver.Send( new C2GSSynTencentPayAsk( "myt_android_yyb",Common.q_openId,Common.q_openKey,Common.q_payToken,Common.q_appId,Common.q_pf,Common.q_pfKey,Common.q_appKey,Convert.ToInt32( Common.q_platform ) ) );
	}
	
}
