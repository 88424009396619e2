/// <summary>
/// Model names as registered by AppFacade; each equals the model's NAME.
/// </summary>
public class ConstKey
{
    public const string GayModel = global::GayModel.NAME;
    public const string GhostShipModel = global::GhostShipModel.NAME;
    public const string MarketModel = global::MarketModel.NAME;
    public const string PlayerModel = global::PlayerModel.NAME;
    public const string PushMsgModel = global::PushMsgModel.NAME;
    public const string StaticDataModel = global::StaticDataModel.NAME;
}
