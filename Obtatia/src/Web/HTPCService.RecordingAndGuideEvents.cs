/*
 * Exposes twenty-six completion events on a SOAP-over-HTTP client proxy. They cover adding,
 * updating, deleting and listing recordings, plus port-id variants, application version and update
 * steps, and guide data such as headends, tune request packages, channels, ranks, programs,
 * episodes, movies, cast, categories and the EPG. Every event has explicit add and remove
 * accessors. Each accessor rebuilds a multicast delegate with Delegate.Combine or Delegate.Remove
 * and stores it in that event's own field. The accessors only change those fields and raise
 * nothing, and a null field means there are no subscribers.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Obtatia.Web 
{
    #pragma warning disable 1591

	public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {

	/// <summary>
	/// Because the accessors are written out, the compiler creates no backing field for the event,
	/// and the event name cannot be invoked even inside the class; only the named field can.
	/// Delegates are immutable, so each accessor assigns a new invocation list, and a copy of the
	/// field read earlier keeps the list it had.
	/// </summary>
	public event AddRecordingCompletedEventHandler AddRecordingCompleted {
            add {
                // Combine returns its non-null argument when the other is null, so the first
                // subscription stores value itself and a null value leaves the field as it was.
                // The cast is needed because Combine returns the base Delegate type.
                this.addRecordingCompleted = (AddRecordingCompletedEventHandler) System.Delegate.Combine(this.addRecordingCompleted, value);
            }
            remove {
                // Remove takes out the last matching occurrence. After subscribing h1, h2, h1 the
                // list is h1, h2, h1, and one removal of h1 leaves h1, h2. Removing a handler that
                // was never added returns the list unchanged, and removing the only handler sets
                // the field to null.
                this.addRecordingCompleted = (AddRecordingCompletedEventHandler) System.Delegate.Remove(this.addRecordingCompleted, value);
            }
        }
        
        /// <summary>
        /// Adding the same handler twice puts it in the list twice, so it runs twice per invocation
        /// and needs two removals to detach fully.
        /// </summary>
        public event UpdateRecordingCompletedEventHandler UpdateRecordingCompleted {
            add {
                this.updateRecordingCompleted = (UpdateRecordingCompletedEventHandler) System.Delegate.Combine(this.updateRecordingCompleted, value);
            }
            remove {
                // Removal matches by target object and method, so a second lambda written with the
                // same body is a different method and does not detach the one passed to add.
                this.updateRecordingCompleted = (UpdateRecordingCompletedEventHandler) System.Delegate.Remove(this.updateRecordingCompleted, value);
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added, because Combine appends value after the
        /// existing list.
        /// </summary>
        public event DeleteRecordingCompletedEventHandler DeleteRecordingCompleted {
            add {
                this.deleteRecordingCompleted = (DeleteRecordingCompletedEventHandler) System.Delegate.Combine(this.deleteRecordingCompleted, value);
            }
            remove {
                this.deleteRecordingCompleted = (DeleteRecordingCompletedEventHandler) System.Delegate.Remove(this.deleteRecordingCompleted, value);
            }
        }
        
        /// <summary>
        /// The field holds references to each handler's target object, so a subscriber stays
        /// reachable from this proxy until it is removed here.
        /// </summary>
        public event ListRecordingsCompletedEventHandler ListRecordingsCompleted {
            add {
                this.listRecordingsCompleted = (ListRecordingsCompletedEventHandler) System.Delegate.Combine(this.listRecordingsCompleted, value);
            }
            remove {
                this.listRecordingsCompleted = (ListRecordingsCompletedEventHandler) System.Delegate.Remove(this.listRecordingsCompleted, value);
            }
        }
        
        /// <summary>
        /// The port-id events keep fields apart from AddRecordingCompleted and its siblings. A
        /// handler added to one does not land in the other's field, so code that needs both must
        /// subscribe to both.
        /// </summary>
        public event AddRecordingByPortIdCompletedEventHandler AddRecordingByPortIdCompleted {
            add {
                this.addRecordingByPortIdCompleted = (AddRecordingByPortIdCompletedEventHandler) System.Delegate.Combine(this.addRecordingByPortIdCompleted, value);
            }
            remove {
                // Passing null to remove returns the field unchanged, matching how add treats
                // null.
                this.addRecordingByPortIdCompleted = (AddRecordingByPortIdCompletedEventHandler) System.Delegate.Remove(this.addRecordingByPortIdCompleted, value);
            }
        }
        
        public event DeleteRecordingByPortIdCompletedEventHandler DeleteRecordingByPortIdCompleted {
            add {
                this.deleteRecordingByPortIdCompleted = (DeleteRecordingByPortIdCompletedEventHandler) System.Delegate.Combine(this.deleteRecordingByPortIdCompleted, value);
            }
            remove {
                this.deleteRecordingByPortIdCompleted = (DeleteRecordingByPortIdCompletedEventHandler) System.Delegate.Remove(this.deleteRecordingByPortIdCompleted, value);
            }
        }
        
        /// <summary>
        /// The list counterpart for port ids is kept apart from ListRecordingsCompleted in the same
        /// way as the add and delete pairs above.
        /// </summary>
        public event ListRecordingsByPortIdCompletedEventHandler ListRecordingsByPortIdCompleted {
            add {
                this.listRecordingsByPortIdCompleted = (ListRecordingsByPortIdCompletedEventHandler) System.Delegate.Combine(this.listRecordingsByPortIdCompleted, value);
            }
            remove {
                this.listRecordingsByPortIdCompleted = (ListRecordingsByPortIdCompletedEventHandler) System.Delegate.Remove(this.listRecordingsByPortIdCompleted, value);
            }
        }
        
        /// <summary>
        /// GetAppVersionCompleted and VersionCheckCompleted each have their own field, so
        /// subscribing to one has no effect on the other.
        /// </summary>
        public event GetAppVersionCompletedEventHandler GetAppVersionCompleted {
            add {
                this.getAppVersionCompleted = (GetAppVersionCompletedEventHandler) System.Delegate.Combine(this.getAppVersionCompleted, value);
            }
            remove {
                this.getAppVersionCompleted = (GetAppVersionCompletedEventHandler) System.Delegate.Remove(this.getAppVersionCompleted, value);
            }
        }
        
        public event VersionCheckCompletedEventHandler VersionCheckCompleted {
            add {
                this.versionCheckCompleted = (VersionCheckCompletedEventHandler) System.Delegate.Combine(this.versionCheckCompleted, value);
            }
            remove {
                this.versionCheckCompleted = (VersionCheckCompletedEventHandler) System.Delegate.Remove(this.versionCheckCompleted, value);
            }
        }
        
        /// <summary>
        /// BeginUpdateCompleted and EndUpdateCompleted are separate events with separate fields; a
        /// caller following both steps of an update has to add a handler to each.
        /// </summary>
        public event BeginUpdateCompletedEventHandler BeginUpdateCompleted {
            add {
                this.beginUpdateCompleted = (BeginUpdateCompletedEventHandler) System.Delegate.Combine(this.beginUpdateCompleted, value);
            }
            remove {
                this.beginUpdateCompleted = (BeginUpdateCompletedEventHandler) System.Delegate.Remove(this.beginUpdateCompleted, value);
            }
        }
        
        public event EndUpdateCompletedEventHandler EndUpdateCompleted {
            add {
                this.endUpdateCompleted = (EndUpdateCompletedEventHandler) System.Delegate.Combine(this.endUpdateCompleted, value);
            }
            remove {
                this.endUpdateCompleted = (EndUpdateCompletedEventHandler) System.Delegate.Remove(this.endUpdateCompleted, value);
            }
        }
        
        /// <summary>
        /// The guide events from here on use the same accessor pattern, each tied to a field of its
        /// own handler type. The cast after Combine or Remove would fail at run time only if a
        /// delegate of another type reached the field, which these typed accessors do not allow.
        /// </summary>
        public event GetHeadendCompletedEventHandler GetHeadendCompleted {
            add {
                this.getHeadendCompleted = (GetHeadendCompletedEventHandler) System.Delegate.Combine(this.getHeadendCompleted, value);
            }
            remove {
                this.getHeadendCompleted = (GetHeadendCompletedEventHandler) System.Delegate.Remove(this.getHeadendCompleted, value);
            }
        }
        
        public event GetTuneRequestPackagesCompletedEventHandler GetTuneRequestPackagesCompleted {
            add {
                this.getTuneRequestPackagesCompleted = (GetTuneRequestPackagesCompletedEventHandler) System.Delegate.Combine(this.getTuneRequestPackagesCompleted, value);
            }
            remove {
                this.getTuneRequestPackagesCompleted = (GetTuneRequestPackagesCompletedEventHandler) System.Delegate.Remove(this.getTuneRequestPackagesCompleted, value);
            }
        }
        
        /// <summary>
        /// The region variant keeps a field separate from GetTuneRequestPackagesCompleted, so
        /// handlers on the general event are not in this list.
        /// </summary>
        public event GetTuneRequestPackagesForRegionCompletedEventHandler GetTuneRequestPackagesForRegionCompleted {
            add {
                this.getTuneRequestPackagesForRegionCompleted = (GetTuneRequestPackagesForRegionCompletedEventHandler) System.Delegate.Combine(this.getTuneRequestPackagesForRegionCompleted, value);
            }
            remove {
                this.getTuneRequestPackagesForRegionCompleted = (GetTuneRequestPackagesForRegionCompletedEventHandler) System.Delegate.Remove(this.getTuneRequestPackagesForRegionCompleted, value);
            }
        }
        
        public event GetChannelsCompletedEventHandler GetChannelsCompleted {
            add {
                this.getChannelsCompleted = (GetChannelsCompletedEventHandler) System.Delegate.Combine(this.getChannelsCompleted, value);
            }
            remove {
                this.getChannelsCompleted = (GetChannelsCompletedEventHandler) System.Delegate.Remove(this.getChannelsCompleted, value);
            }
        }
        
        /// <summary>
        /// GetChannelRankCompleted and GetMovieRankCompleted, further down, are independent events
        /// even though both concern ranks.
        /// </summary>
        public event GetChannelRankCompletedEventHandler GetChannelRankCompleted {
            add {
                this.getChannelRankCompleted = (GetChannelRankCompletedEventHandler) System.Delegate.Combine(this.getChannelRankCompleted, value);
            }
            remove {
                this.getChannelRankCompleted = (GetChannelRankCompletedEventHandler) System.Delegate.Remove(this.getChannelRankCompleted, value);
            }
        }
        
        /// <summary>
        /// The one setter-style operation in the guide group follows the same pattern. What its
        /// handler receives is fixed by SetUnknownChannelsCompletedEventHandler, not by these
        /// accessors.
        /// </summary>
        public event SetUnknownChannelsCompletedEventHandler SetUnknownChannelsCompleted {
            add {
                this.setUnknownChannelsCompleted = (SetUnknownChannelsCompletedEventHandler) System.Delegate.Combine(this.setUnknownChannelsCompleted, value);
            }
            remove {
                this.setUnknownChannelsCompleted = (SetUnknownChannelsCompletedEventHandler) System.Delegate.Remove(this.setUnknownChannelsCompleted, value);
            }
        }
        
        public event GetMovieRankCompletedEventHandler GetMovieRankCompleted {
            add {
                this.getMovieRankCompleted = (GetMovieRankCompletedEventHandler) System.Delegate.Combine(this.getMovieRankCompleted, value);
            }
            remove {
                this.getMovieRankCompleted = (GetMovieRankCompletedEventHandler) System.Delegate.Remove(this.getMovieRankCompleted, value);
            }
        }
        
        /// <summary>
        /// GetProgramsCompleted, GetEpisodesCompleted and GetMoviesCompleted each store subscribers
        /// separately, so one handler meant for all three must be added three times.
        /// </summary>
        public event GetProgramsCompletedEventHandler GetProgramsCompleted {
            add {
                this.getProgramsCompleted = (GetProgramsCompletedEventHandler) System.Delegate.Combine(this.getProgramsCompleted, value);
            }
            remove {
                this.getProgramsCompleted = (GetProgramsCompletedEventHandler) System.Delegate.Remove(this.getProgramsCompleted, value);
            }
        }
        
        public event GetEpisodesCompletedEventHandler GetEpisodesCompleted {
            add {
                this.getEpisodesCompleted = (GetEpisodesCompletedEventHandler) System.Delegate.Combine(this.getEpisodesCompleted, value);
            }
            remove {
                this.getEpisodesCompleted = (GetEpisodesCompletedEventHandler) System.Delegate.Remove(this.getEpisodesCompleted, value);
            }
        }
        
        public event GetMoviesCompletedEventHandler GetMoviesCompleted {
            add {
                this.getMoviesCompleted = (GetMoviesCompletedEventHandler) System.Delegate.Combine(this.getMoviesCompleted, value);
            }
            remove {
                this.getMoviesCompleted = (GetMoviesCompletedEventHandler) System.Delegate.Remove(this.getMoviesCompleted, value);
            }
        }
        
        public event GetCastCompletedEventHandler GetCastCompleted {
            add {
                this.getCastCompleted = (GetCastCompletedEventHandler) System.Delegate.Combine(this.getCastCompleted, value);
            }
            remove {
                this.getCastCompleted = (GetCastCompletedEventHandler) System.Delegate.Remove(this.getCastCompleted, value);
            }
        }
        
        public event GetMovieTypesCompletedEventHandler GetMovieTypesCompleted {
            add {
                this.getMovieTypesCompleted = (GetMovieTypesCompletedEventHandler) System.Delegate.Combine(this.getMovieTypesCompleted, value);
            }
            remove {
                this.getMovieTypesCompleted = (GetMovieTypesCompletedEventHandler) System.Delegate.Remove(this.getMovieTypesCompleted, value);
            }
        }
        
        /// <summary>
        /// GetDVBCategoryCompleted stores its handlers the same way, and an empty list is
        /// represented by null, not by an empty delegate.
        /// </summary>
        public event GetDVBCategoryCompletedEventHandler GetDVBCategoryCompleted {
            add {
                this.getDVBCategoryCompleted = (GetDVBCategoryCompletedEventHandler) System.Delegate.Combine(this.getDVBCategoryCompleted, value);
            }
            remove {
                this.getDVBCategoryCompleted = (GetDVBCategoryCompletedEventHandler) System.Delegate.Remove(this.getDVBCategoryCompleted, value);
            }
        }
        
        /// <summary>
        /// GetRelatedProgramsCompleted follows the pattern; removing during another thread's add
        /// can lose an update, because each accessor reads the field, builds a list and writes it
        /// back as separate steps.
        /// </summary>
        public event GetRelatedProgramsCompletedEventHandler GetRelatedProgramsCompleted {
            add {
                this.getRelatedProgramsCompleted = (GetRelatedProgramsCompletedEventHandler) System.Delegate.Combine(this.getRelatedProgramsCompleted, value);
            }
            remove {
                this.getRelatedProgramsCompleted = (GetRelatedProgramsCompletedEventHandler) System.Delegate.Remove(this.getRelatedProgramsCompleted, value);
            }
        }
        
        /// <summary>
        /// GetEPGCompleted is the last event and uses the same Combine and Remove pair as every
        /// other event in the class.
        /// </summary>
        public event GetEPGCompletedEventHandler GetEPGCompleted {
            add {
                this.getEPGCompleted = (GetEPGCompletedEventHandler) System.Delegate.Combine(this.getEPGCompleted, value);
            }
            remove {
                this.getEPGCompleted = (GetEPGCompletedEventHandler) System.Delegate.Remove(this.getEPGCompleted, value);
            }
        }
    }
  }
