/*
 * Internal contract for a platform client. It builds a platform configuration, creates token
 * clients, fetches player stats through a status-code callback and sets the popup gravity.
 * ReportProgress is the callback shape for reporting progress by id.
 */
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames
{
    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration (PlayGamesClientConfiguration clientConfig);
        void GetPlayerStats(IntPtr apiClientPtr, Action<CommonStatusCodes, PlayerStats> callback);

        TokenClient CreateTokenClient(bool reset);
        void SetGravityForPopups(IntPtr apiClient, Gravity gravity);
    }

    internal delegate void ReportProgress(string id, double progress,
        Action<bool> callback);
}
