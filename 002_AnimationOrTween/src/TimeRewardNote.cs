/*
 * Notification keys for the timed-reward feature: its list, a single reward, pushed updates and
 * completion.
 */
using UnityEngine;

public class TimeRewardNote
{
    public const string MV_GET_CUR_TIME_REWARD_LIST_SUCC = "mv_get_cur_time_reward_list_succ";

    public const string MV_GET_CUR_TIME_REWARD_SUCC = "mv_get_cur_time_reward_succ";

    public const string MV_GET_CUR_TIME_REWARD_PUSH_SUCC = "mv_get_cur_time_reward_push_succ";

    public const string MV_GET_CUR_TIME_REWARD_OVER = "mv_get_cur_time_reward_over";
}
