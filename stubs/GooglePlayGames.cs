// Stand-in for the Play Games plug-in and the Android Play Games API: empty declarations of the types
// that the vendored interface files under src/GooglePlayGames and src/Com name. None is called.
namespace GooglePlayGames
{
    public interface TokenClient { }
}

namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration { }
}

namespace GooglePlayGames.OurUtils
{
    public enum ResponseStatus { }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration { }

    public enum CommonStatusCodes { }

    public class PlayerStats { }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }

    public class TurnBasedMatch { }
}

namespace GooglePlayGames.BasicApi.Nearby
{
    public struct EndpointDetails { }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public interface ISavedGameMetadata { }

    public struct SavedGameMetadataUpdate { }
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }

    public class PendingResult<R> { }

    public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class PlayerStats { }

    public class Stats_LoadPlayerStatsResultObject { }
}
