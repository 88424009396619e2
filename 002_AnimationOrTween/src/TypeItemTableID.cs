/// <summary>
/// First index of the rune list asked for; the card list asks from 0 too.
/// </summary>
public enum TypeItemTableID
{
	HeroRuneType = 0,
}
