/*
 * Keeps a list of StTimeReward records under "reward" in a dictionary that elementDic builds on
 * first use. CreateListValueST hands a caller a blank StTimeReward for each element.
 */
using System.Collections.Generic;

public class GS2CGetCurTimeRewardsListBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCurTimeRewardsListBack(List< StTimeReward> reward)
		{
			this.reward = reward;
		}
		
		public GS2CGetCurTimeRewardsListBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Starts as an empty list, so reward reads as zero items before it is replaced.
		      _elementDic.Add("reward", new List<StTimeReward>());
		}

		public Dictionary<string,  object> elementDic
		{
		      get
			{
				if (_elementDic == null)
				{
					InitializeStruct();
				}
				return _elementDic;
			}
		}
			
		public IRemoteStruct CreateListValueST(int propIdx)
		{
			switch (propIdx)
			{
				// reward is entry 0, so index 0 gets a new StTimeReward; any other index returns
				// null.
				case 0:
					return new StTimeReward();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< StTimeReward>  reward 
      {
            get 
            { 
            return (List< StTimeReward>) _elementDic["reward"]; 
            }
				set      
               { 
				elementDic["reward"] = value; 
				}
      }

		 	 
      
}
