/// <summary>
/// Guide notice name; equals GuideNote.GEvent.
/// </summary>
public class EGuideCmd
{
    public const string gevent = GuideNote.GEvent;
}
