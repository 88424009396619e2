/// <summary>
/// Two flat copies of server welfare entries. WelfareRewardVO comes from StWelfareReward and
/// WelfareVO from StWelfare. Each has the same five fields, copied by a static Parse into a new
/// object, and WelfareModel files them by id prefix.
/// </summary>
public class WelfareRewardVO
{
    public string Id = string.Empty;
    public string dec = string.Empty;
    public int type;
    public int typeornum;
    public int status = 0;
    public WelfareRewardVO()
    {
    }

    public static WelfareRewardVO Parse(StWelfareReward st)
    {
        WelfareRewardVO obj = new WelfareRewardVO();
        obj.Id = st.id;
        obj.type = st.type;
        obj.typeornum = st.typeornum;
        obj.dec = st.dec;
        obj.status = st.status;
        return obj;
    }
}
public class WelfareVO
{
        public string Id = string.Empty;
        public string dec = string.Empty;
        public int type;
        public int typeornum;
        public int status;
        public WelfareVO()
        { }

        public static WelfareVO Parse(StWelfare st)
        {
            WelfareVO obj = new WelfareVO();
            obj.Id = st.id;
            obj.type = st.type;
            obj.typeornum = st.typeornum;
            obj.dec = st.dec;
            obj.status = st.status;
            return obj;
        }
}
