/// <summary>
/// Item prefab paths of the partner windows, named like the other items under UI/Gay and UI/Card.
/// </summary>
public class EPrefab
{
    public const string SmallCardBase = "UI/Card/SmallCardBase";
    public const string GaySlot = "UI/Gay/GaySlot";
    public const string GayHead = "UI/Gay/GayHead";
    public const string GayApplyInfoItem = "UI/Gay/GayApplyInfoItem";
}
