/// <summary>
/// The kinds of medal
/// </summary>
public enum MedalType
{
}
