namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A delegate to handle conflicts found by the SavedGameClient.
    /// </summary>
    public delegate void ConflictCallback(IConflictResolver resolver,
                                          ISavedGameMetadata original,
                                          byte[] originalData,
                                          ISavedGameMetadata unmerged,
                                          byte[] unmergedData);
}
