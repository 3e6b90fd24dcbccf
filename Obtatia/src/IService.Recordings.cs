/*
 * Declares the recording operations. The RecordBy operations take a program, a preset's span, a
 * movie on a channel or a wishlist; the rest read, change or delete recordings and wishlists.
 */
using System;
using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// Scheduled recordings and wishlists.
    /// </summary>
    public partial interface IService
    {
        Recording[] Recordings { [OperationContract] get; }
        WishlistRecording[] WishlistRecordings { [OperationContract] get; }

        [OperationContract]
        Guid RecordByProgram(int programId, bool warnOnly);

        /// <summary>
        /// stop is nullable just as Recording.stop is, where a null stop means recording until
        /// stopped.
        /// </summary>
        [OperationContract]
        Guid RecordByPreset(int presetId, DateTime start, DateTime? stop);

        [OperationContract]
        Guid RecordByMovie(int movieId, int channelId);

        [OperationContract]
        Guid RecordByWishlist(WishlistRecording r);

        [OperationContract]
        Recording[] GetRecordings(RecordingState state);

        [OperationContract]
        Recording GetRecording(Guid recordingId);

        [OperationContract]
        void UpdateRecording(Recording recording);

        [OperationContract]
        void DeleteRecording(Guid recordingId);

        /// <summary>
        /// Takes a movie id, not a recording Guid as DeleteRecording does.
        /// </summary>
        [OperationContract]
        void DeleteMovieRecording(int movieId);

        [OperationContract]
        Program[] GetProgramsForWishlist(WishlistRecording r);

        [OperationContract]
        WishlistRecording GetWishlistRecording(Guid wishlistRecordingId);

        [OperationContract]
        void DeleteWishlistRecording(Guid wishlistRecordingId);
    }
}
