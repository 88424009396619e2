/// <summary>
/// Model names as registered by AppFacade; each equals the model's NAME.
/// </summary>
public class EModel
{
    public const string CardModel = global::CardModel.NAME;
    public const string GayModel = global::GayModel.NAME;
    public const string PlayerModel = global::PlayerModel.NAME;
    public const string StaticDataModel = global::StaticDataModel.NAME;
}
