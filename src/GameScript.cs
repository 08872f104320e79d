/// <summary>
/// The Russian game, which Menu enables when "lang" is "russian". It plays by GameScriptEN's rules.
/// </summary>
public class GameScript : GameScriptEN
{
}
