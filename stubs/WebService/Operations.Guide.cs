// Stand-in for the vendor's web service (tvguide.example): the guide operations. Each needs a
// session; those with a timestamp answer what changed after it.
using System;
using System.Collections.Generic;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public partial class Operations
    {
        T[] Since<T>(string sessionId, List<Changed<T>> items, DateTime timestamp)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return Store.Since(items, timestamp);
            }
        }

        /// <summary>The stand-in's time: the next update asks for what changed after it.</summary>
        public DateTime BeginUpdate(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return DateTime.Now;
            }
        }

        public Channel[] GetChannels(string sessionId, DateTime timestamp)
        {
            return Since(sessionId, _store.Channels, timestamp);
        }

        public MovieType[] GetMovieTypes(string sessionId, DateTime timestamp)
        {
            return Since(sessionId, _store.MovieTypes, timestamp);
        }

        public Movie[] GetMovies(string sessionId, DateTime timestamp)
        {
            return Since(sessionId, _store.Movies, timestamp);
        }

        public Episode[] GetEpisodes(string sessionId, DateTime timestamp)
        {
            return Since(sessionId, _store.Episodes, timestamp);
        }

        public Cast[] GetCast(string sessionId, DateTime timestamp)
        {
            return Since(sessionId, _store.Cast, timestamp);
        }

        public Web.Program[] GetPrograms(string sessionId, DateTime timestamp)
        {
            return Since(sessionId, _store.Programs, timestamp);
        }

        /// <summary>Every pair, each time.</summary>
        public RelatedProgram[] GetRelatedPrograms(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Related.ToArray();
            }
        }

        public int[] GetChannelRank(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.ChannelRank;
            }
        }

        public int[] GetMovieRank(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.MovieRank;
            }
        }
    }
}
