/// <summary>
/// Notice names read by ReplaceWinMediator; each equals CardReplaceNote's or GuideNote's constant.
/// </summary>
public class NewsType
{
    /// <summary>
    /// Groups the CardReplaceNote names; every field copies a CardReplaceNote constant, so its
    /// value changes with that constant.
    /// </summary>
    public class MV
    {
        public const string mv_get_card_replace_list_succ = CardReplaceNote.MV_GET_CARD_REPLACE_LIST_SUCC;
        /// <summary>
        /// The field name ends in "errorc" while the source constant ends in ERROR; code that reads
        /// this must use the field name as spelled.
        /// </summary>
        public const string mv_get_card_replace_list_errorc = CardReplaceNote.MV_GET_CARD_REPLACE_LIST_ERROR;
        public const string mv_get_card_replace_cd_succ = CardReplaceNote.MV_GET_CARD_REPLACE_CD_SUCC;
        public const string mv_get_card_replace_cd_clear_succ = CardReplaceNote.MV_GET_CARD_REPLACE_CD_CLEAR_SUCC;
        public const string mv_get_five_card_list_succ = CardReplaceNote.MV_GET_FIVE_CARD_LIST_SUCC;
        public const string mv_get_card_cost_succ = CardReplaceNote.MV_GET_CARD_COST_SUCC;
        public const string mv_get_card_slot_succ = CardReplaceNote.MV_GET_CARD_SLOT_SUCC;
        public const string mv_get_card_refresh_succ = CardReplaceNote.MV_GET_CARD_REFRESH_SUCC;
        /// <summary>
        /// mv_get_refresh_succ takes CardReplaceNote.MV_GET_REPLACE_SUCC, so it holds the replace
        /// notice name, not a refresh one.
        /// </summary>
        public const string mv_get_refresh_succ = CardReplaceNote.MV_GET_REPLACE_SUCC;
    }

    public class C
    {
        /// <summary>
        /// Same source as EGuideCmd.gevent and NotifyConst.gevent, so all three hold one string.
        /// </summary>
        public const string gevent = GuideNote.GEvent;
    }
}
