/*
 * Declares the guide operations. UpdateGuideNow starts a background update that stores programs in
 * the database and keeps channels, movies, episodes and ranks in a snapshot; the read operations
 * join the two. LastGuideError and GuideUpdatePercent report on the running or last update.
 */
using System;
using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// The guide update and the programs it stores.
    /// </summary>
    public partial interface IService
    {
        DateTime LastGuideUpdate { [OperationContract] get; }
        string LastGuideError { [OperationContract] get; }
        /// <summary>
        /// Rises by 100 / 11 = 9 after each of the ten web calls, so it reads 90 while the database
        /// is written, and reaches 100 only on success.
        /// </summary>
        int GuideUpdatePercent { [OperationContract] get; }
        Channel[] Channels { [OperationContract] get; }

        [OperationContract]
        void UpdateGuideNow(bool reset);

        [OperationContract]
        Channel[] GetChannels(Guid tunerId);

        [OperationContract]
        Channel GetChannel(int channelId);

        /// <summary>
        /// A program counts when its start is before stop and its stop is after start: one from
        /// 20:00 to 21:00 is returned for 20:30–22:00 but not for 21:00–22:00.
        /// </summary>
        [OperationContract]
        Program[] GetPrograms(Guid tunerId, int channelId, DateTime start, DateTime stop);

        [OperationContract]
        Program GetProgram(int programId);

        [OperationContract]
        Program[] GetFavoritePrograms(int count, bool picture);

        [OperationContract]
        Program[] GetRelatedPrograms(int programId);

        [OperationContract]
        MovieType[] GetRecommendedMovieTypes();

        [OperationContract]
        Program[] GetRecommendedProgramsByMovieType(int movieTypeId);

        [OperationContract]
        Program[] GetRecommendedProgramsByChannel(int channelId);

        [OperationContract]
        Episode GetEpisode(int episodeId);

        [OperationContract]
        Movie GetMovie(int movieId);

        /// <summary>
        /// ByYear needs the trimmed query to equal the movie's year exactly; every other type
        /// matches a substring in any case.
        /// </summary>
        [OperationContract]
        ProgramSearchResult[] SearchPrograms(string query, ProgramSearchType type);

        [OperationContract]
        Program[] SearchProgramsByMovie(int movieId);
    }
}
