// Stand-in for the vendor's web service (tvguide.example): the TV guide of the store, seeded
// from the data file's <guide> section. Program times there are minutes from the start of the
// day the stand-in loaded it, so the guide is always current.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    /// <summary>A guide item and when it last changed (the data file's: when it was loaded).</summary>
    public class Changed<T>
    {
        public T Item;
        public DateTime At;
    }

    public partial class Store
    {
        public readonly List<Changed<Channel>> Channels = new List<Changed<Channel>>();
        public readonly List<Changed<MovieType>> MovieTypes = new List<Changed<MovieType>>();
        public readonly List<Changed<Movie>> Movies = new List<Changed<Movie>>();
        public readonly List<Changed<Episode>> Episodes = new List<Changed<Episode>>();
        public readonly List<Changed<Cast>> Cast = new List<Changed<Cast>>();
        public readonly List<Changed<Web.Program>> Programs = new List<Changed<Web.Program>>();
        public readonly List<RelatedProgram> Related = new List<RelatedProgram>();
        /// <summary>Channel and movie ids, the first ranked highest.</summary>
        public int[] ChannelRank = new int[0], MovieRank = new int[0];

        static Changed<T> Now<T>(T item)
        {
            return new Changed<T> { Item = item, At = DateTime.Now };
        }

        static int[] Ids(XElement e)
        {
            return e == null ? new int[0] : e.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        void LoadGuide(XElement guide)
        {
            if (guide == null)
                return;
            DateTime today = DateTime.Today;
            ChannelRank = Ids(guide.Element("channelRank"));
            MovieRank = Ids(guide.Element("movieRank"));
            foreach (XElement e in guide.Elements("channel"))
                Channels.Add(Now(new Channel { id = (int)e.Attribute("id"), name = (string)e.Attribute("name"), radio = (bool?)e.Attribute("radio") ?? false }));
            foreach (XElement e in guide.Elements("movieType"))
                MovieTypes.Add(Now(new MovieType { id = (int)e.Attribute("id"), nameShort = (string)e.Attribute("short"), nameLong = (string)e.Attribute("long") }));
            foreach (XElement e in guide.Elements("cast"))
                Cast.Add(Now(new Cast { id = (int)e.Attribute("id"), name = (string)e.Attribute("name") }));
            foreach (XElement e in guide.Elements("movie"))
                Movies.Add(Now(new Movie
                {
                    id = (int)e.Attribute("id"),
                    title = (string)e.Attribute("title"),
                    desc = (string)e.Attribute("desc"),
                    rating = (int?)e.Attribute("rating") ?? 0,
                    year = (int)e.Attribute("year"),
                    episodeCount = (int?)e.Attribute("episodes") ?? 1,
                    movieTypeId = (int)e.Attribute("type"),
                    dvbCategory = (string)e.Attribute("dvb"),
                    hasPicture = (bool?)e.Attribute("picture") ?? false
                }));
            // An episode's <director>/<actor cast= role=> elements name the cast and the role.
            foreach (XElement e in guide.Elements("episode"))
                Episodes.Add(Now(new Episode
                {
                    id = (int)e.Attribute("id"),
                    movieId = (int)e.Attribute("movie"),
                    title = (string)e.Attribute("title"),
                    desc = (string)e.Attribute("desc"),
                    episodeNumber = (int?)e.Attribute("number") ?? 0,
                    cast = e.Elements().Select(c => new EpisodeCast
                    {
                        castId = (int)c.Attribute("cast"),
                        movieName = (string)c.Attribute("role"),
                        director = c.Name == "director"
                    }).ToArray()
                }));
            // A program's movie is its episode's.
            foreach (XElement e in guide.Elements("program"))
                Programs.Add(Now(new Web.Program
                {
                    id = (int)e.Attribute("id"),
                    channelId = (int)e.Attribute("channel"),
                    episodeId = (int)e.Attribute("episode"),
                    movieId = Episodes.First(x => x.Item.id == (int)e.Attribute("episode")).Item.movieId,
                    start = today.AddMinutes((int)e.Attribute("start")),
                    stop = today.AddMinutes((int)e.Attribute("stop")),
                    isRepeat = (bool?)e.Attribute("repeat") ?? false,
                    isLive = (bool?)e.Attribute("live") ?? false,
                    isRecommended = (bool?)e.Attribute("recommended") ?? false
                }));
            foreach (XElement e in guide.Elements("related"))
                Related.Add(new RelatedProgram { programId = (int)e.Attribute("program"), otherProgramId = (int)e.Attribute("other"), type = (int)e.Attribute("type") });
        }

        /// <summary>The items changed after the timestamp.</summary>
        public static T[] Since<T>(List<Changed<T>> items, DateTime timestamp)
        {
            return items.Where(c => c.At > timestamp).Select(c => c.Item).ToArray();
        }
    }
}
