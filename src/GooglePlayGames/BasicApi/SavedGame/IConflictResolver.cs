namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// An interface used to abstract away the internals of the
    /// <see cref="IConflictResolver"/> in a way that we can still
    /// guarantee that these methods cannot be called after passing control
    /// back to the native layer.
    /// </summary>
    public interface IConflictResolver
    {
        /// <summary>
        /// Chooses the metadata and leaves the data unchanged.
        /// If neither metadata is specified, or the metadata specified does
        /// not match one of the two provided, the operation will fail.
        /// </summary>
        /// <param name="chosenMetadata">ChosenMetadata.</param>
        void ChooseMetadata(ISavedGameMetadata chosenMetadata);

        /// <summary>
        /// Resolves the conflict by writing the new data and metadata.
        /// If either metadata or data is unspecified, the conflict resolver
        /// will fail.
        /// </summary>
        /// <param name="chosenMetadata">Chosen metadata.</param>
        /// <param name="metadataUpdate">Metadata update.</param>
        /// <param name="updatedData">Updated data.</param>
        void ResolveConflict(ISavedGameMetadata chosenMetadata,
                             SavedGameMetadataUpdate metadataUpdate,
                             byte[] updatedData);
    }
}
