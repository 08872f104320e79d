using UnityEngine;
#if UNITY_ANDROID
using GooglePlayGames;
#endif

public static class GServices
{
    public const string achievement_first_death = "ACHIEVEMENT_ID_FIRST_DEATH";
    public const string achievement_lenin = "ACHIEVEMENT_ID_LENIN";
    public const string achievement_wedding = "ACHIEVEMENT_ID_WEDDING";
    public const string achievement_space_is_our = "ACHIEVEMENT_ID_SPACE_IS_OUR";
    public const string achievement_congratulations = "ACHIEVEMENT_ID_CONGRATULATIONS";
    public const string achievement_chernobyl = "ACHIEVEMENT_ID_CHERNOBYL";
    public const string achievement_tutorial_is_completed = "ACHIEVEMENT_ID_TUTORIAL_IS_COMPLETED";
    public const string achievement_explosion_will_not = "ACHIEVEMENT_ID_EXPLOSION_WILL_NOT";
    public const string achievement_passion = "ACHIEVEMENT_ID_PASSION";
    public const string achievement_shoot = "ACHIEVEMENT_ID_SHOOT";
    public const string achievement_who_make_this = "ACHIEVEMENT_ID_WHO_MAKE_THIS";
}
