/*
 * Holds donation settings copied field by field from a StDonate record, and Parse adds no checks,
 * so values such as coinmin and coinmax come through exactly as the record holds them.
 */
using UnityEngine;

public class DonateVO
{
    public int zcoin;//足额捐献的点券
    public int zbeili;//足额捐献的声望
    public int rcoin;//普通捐献的点券
    public int rbeili;//普通捐献的声望
    public int lv1;//1型捐献需要的等级
    public int lv2;//2型捐献需要的等级
    public int lv3;//3型捐献需要的等级
    public int coinmax;//普通捐献点券可能会出现的最大值
    public int coinmin;//普通捐献点券可能会出现的最小值
    public DonateVO()
    { 
    
    }

    public static DonateVO Parse(StDonate st)
    {
        return new DonateVO() {
            zcoin = st.zcoin,
            zbeili = st.zbeili,
            rcoin = st.rcoin,
            rbeili = st.rbeili,
            lv1 = st.lv1,
            lv2 = st.lv2,
            lv3 = st.lv3,
            coinmax = st.coinmax,
            coinmin = st.coinmin,
        };
    }
}
