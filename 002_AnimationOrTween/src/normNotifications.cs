/// <summary>
/// Notice names read as normNotifications; each equals the constant that the sender or listener spells out.
/// </summary>
public class normNotifications
{
    public const string mv_apply_guild_succ = GuildNote.MV_APPLY_GUILD_SUCC;
    public const string mv_create_guild_succ = GuildNote.MV_CREATE_GUILD_SUCC;
    public const string mv_get_apply_argee_succ = GuildNote.MV_GET_APPLY_ARGEE_SUCC;
    public const string mv_get_donate_succ = GuildNote.MV_GET_DONATE_SUCC;
    public const string mv_get_guild_affairs_succ = GuildNote.MV_GET_GUILD_AFFAIRS_SUCC;
    public const string mv_get_guild_applylist_succ = GuildNote.MV_GET_GUILD_APPLYLIST_SUCC;
    public const string mv_get_guild_list_succ = GuildNote.MV_GET_GUILD_LIST_SUCC;
    public const string mv_get_manage_guild_succ = GuildNote.MV_GET_MANAGE_GUILD_SUCC;
    public const string mv_search_guild_succ = GuildNote.MV_SEARCH_GUILD_SUCC;
}
