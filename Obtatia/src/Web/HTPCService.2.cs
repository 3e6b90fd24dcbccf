using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Obtatia.Web 
{
    #pragma warning disable 1591

	public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {

	/// <summary>
	/// Each event stores its subscribers in its own field through explicit add and remove
	/// accessors, so a handler attached to one completion event is never called for another. Every
	/// event below follows the same pattern.
	/// </summary>
	public event AddRecordingCompletedEventHandler AddRecordingCompleted {
            // Delegate.Combine returns a new delegate and leaves the old one unchanged. When the
            // field is still null the result is just the new handler. Handlers run in the order
            // they were added.
            add {
                // The cast back to the event's delegate type is needed because Combine is typed as
                // returning Delegate. Combining null with null stays null.
                this.hw = (AddRecordingCompletedEventHandler) System.Delegate.Combine(this.hw, value);
            }
            // Delegate.Remove takes off the last matching occurrence only. Removing a handler that
            // was never added returns the list unchanged and does not throw.
            remove {
                // When the last handler is removed, the field becomes null again. Code that raises
                // this event must therefore check for null before invoking it.
                this.hw = (AddRecordingCompletedEventHandler) System.Delegate.Remove(this.hw, value);
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice adds it twice, so it runs twice per completion until
        /// it is removed twice.
        /// </summary>
        public event UpdateRecordingCompletedEventHandler UpdateRecordingCompleted {
            add {
                // The read, the combine and the write-back here are separate steps with no lock.
                // Two threads subscribing at the same moment can each start from the same old
                // list.
                this.hx = (UpdateRecordingCompletedEventHandler) System.Delegate.Combine(this.hx, value);
            }
            remove {
                this.hx = (UpdateRecordingCompletedEventHandler) System.Delegate.Remove(this.hx, value);
            }
        }
        
        /// <summary>
        /// The recording events are kept apart by operation (add, update, delete, list), so a
        /// caller can listen for one kind of completion without filtering.
        /// </summary>
        public event DeleteRecordingCompletedEventHandler DeleteRecordingCompleted {
            add {
                this.hy = (DeleteRecordingCompletedEventHandler) System.Delegate.Combine(this.hy, value);
            }
            remove {
                this.hy = (DeleteRecordingCompletedEventHandler) System.Delegate.Remove(this.hy, value);
            }
        }
        
        public event ListRecordingsCompletedEventHandler ListRecordingsCompleted {
            add {
                this.hz = (ListRecordingsCompletedEventHandler) System.Delegate.Combine(this.hz, value);
            }
            remove {
                this.hz = (ListRecordingsCompletedEventHandler) System.Delegate.Remove(this.hz, value);
            }
        }
        
        /// <summary>
        /// The ByPortId variants each have their own field. A handler on AddRecordingCompleted is
        /// not called for AddRecordingByPortId calls, and the reverse also holds.
        /// </summary>
        public event AddRecordingByPortIdCompletedEventHandler AddRecordingByPortIdCompleted {
            add {
                this.ia = (AddRecordingByPortIdCompletedEventHandler) System.Delegate.Combine(this.ia, value);
            }
            remove {
                this.ia = (AddRecordingByPortIdCompletedEventHandler) System.Delegate.Remove(this.ia, value);
            }
        }
        
        public event DeleteRecordingByPortIdCompletedEventHandler DeleteRecordingByPortIdCompleted {
            add {
                this.ib = (DeleteRecordingByPortIdCompletedEventHandler) System.Delegate.Combine(this.ib, value);
            }
            remove {
                this.ib = (DeleteRecordingByPortIdCompletedEventHandler) System.Delegate.Remove(this.ib, value);
            }
        }
        
        public event ListRecordingsByPortIdCompletedEventHandler ListRecordingsByPortIdCompleted {
            add {
                this.ic = (ListRecordingsByPortIdCompletedEventHandler) System.Delegate.Combine(this.ic, value);
            }
            remove {
                this.ic = (ListRecordingsByPortIdCompletedEventHandler) System.Delegate.Remove(this.ic, value);
            }
        }
        
        /// <summary>
        /// The version and update events (GetAppVersion, VersionCheck, BeginUpdate, EndUpdate) use
        /// the same accessor pattern, with one field per event.
        /// </summary>
        public event GetAppVersionCompletedEventHandler GetAppVersionCompleted {
            add {
                this.ie = (GetAppVersionCompletedEventHandler) System.Delegate.Combine(this.ie, value);
            }
            remove {
                this.ie = (GetAppVersionCompletedEventHandler) System.Delegate.Remove(this.ie, value);
            }
        }
        
        public event VersionCheckCompletedEventHandler VersionCheckCompleted {
            add {
                this.ig = (VersionCheckCompletedEventHandler) System.Delegate.Combine(this.ig, value);
            }
            remove {
                this.ig = (VersionCheckCompletedEventHandler) System.Delegate.Remove(this.ig, value);
            }
        }
        
        /// <summary>
        /// BeginUpdateCompleted and EndUpdateCompleted are separate events with separate fields. A
        /// caller waiting for both must subscribe to each one.
        /// </summary>
        public event BeginUpdateCompletedEventHandler BeginUpdateCompleted {
            add {
                this.ih = (BeginUpdateCompletedEventHandler) System.Delegate.Combine(this.ih, value);
            }
            remove {
                this.ih = (BeginUpdateCompletedEventHandler) System.Delegate.Remove(this.ih, value);
            }
        }
        
        public event EndUpdateCompletedEventHandler EndUpdateCompleted {
            add {
                this.ii = (EndUpdateCompletedEventHandler) System.Delegate.Combine(this.ii, value);
            }
            remove {
                this.ii = (EndUpdateCompletedEventHandler) System.Delegate.Remove(this.ii, value);
            }
        }
        
        public event GetHeadendCompletedEventHandler GetHeadendCompleted {
            add {
                this.ij = (GetHeadendCompletedEventHandler) System.Delegate.Combine(this.ij, value);
            }
            remove {
                this.ij = (GetHeadendCompletedEventHandler) System.Delegate.Remove(this.ij, value);
            }
        }
        
        public event GetTuneRequestPackagesCompletedEventHandler GetTuneRequestPackagesCompleted {
            add {
                this.ik = (GetTuneRequestPackagesCompletedEventHandler) System.Delegate.Combine(this.ik, value);
            }
            remove {
                this.ik = (GetTuneRequestPackagesCompletedEventHandler) System.Delegate.Remove(this.ik, value);
            }
        }
        
        /// <summary>
        /// The region-specific tune request event has its own field, apart from
        /// GetTuneRequestPackagesCompleted.
        /// </summary>
        public event GetTuneRequestPackagesForRegionCompletedEventHandler GetTuneRequestPackagesForRegionCompleted {
            add {
                this.il = (GetTuneRequestPackagesForRegionCompletedEventHandler) System.Delegate.Combine(this.il, value);
            }
            remove {
                this.il = (GetTuneRequestPackagesForRegionCompletedEventHandler) System.Delegate.Remove(this.il, value);
            }
        }
        
        public event GetChannelsCompletedEventHandler GetChannelsCompleted {
            add {
                this.im = (GetChannelsCompletedEventHandler) System.Delegate.Combine(this.im, value);
            }
            remove {
                this.im = (GetChannelsCompletedEventHandler) System.Delegate.Remove(this.im, value);
            }
        }
        
        public event GetChannelRankCompletedEventHandler GetChannelRankCompleted {
            add {
                this.io = (GetChannelRankCompletedEventHandler) System.Delegate.Combine(this.io, value);
            }
            remove {
                this.io = (GetChannelRankCompletedEventHandler) System.Delegate.Remove(this.io, value);
            }
        }
        
        /// <summary>
        /// This is a completion event for a setter call. Its handler list is kept the same way as
        /// the lookup events, in its own field.
        /// </summary>
        public event SetUnknownChannelsCompletedEventHandler SetUnknownChannelsCompleted {
            add {
                this.iq = (SetUnknownChannelsCompletedEventHandler) System.Delegate.Combine(this.iq, value);
            }
            remove {
                this.iq = (SetUnknownChannelsCompletedEventHandler) System.Delegate.Remove(this.iq, value);
            }
        }
        
        public event GetMovieRankCompletedEventHandler GetMovieRankCompleted {
            add {
                this.ir = (GetMovieRankCompletedEventHandler) System.Delegate.Combine(this.ir, value);
            }
            remove {
                this.ir = (GetMovieRankCompletedEventHandler) System.Delegate.Remove(this.ir, value);
            }
        }
        
        public event GetProgramsCompletedEventHandler GetProgramsCompleted {
            add {
                this.it = (GetProgramsCompletedEventHandler) System.Delegate.Combine(this.it, value);
            }
            remove {
                this.it = (GetProgramsCompletedEventHandler) System.Delegate.Remove(this.it, value);
            }
        }
        
        public event GetEpisodesCompletedEventHandler GetEpisodesCompleted {
            add {
                this.iu = (GetEpisodesCompletedEventHandler) System.Delegate.Combine(this.iu, value);
            }
            remove {
                this.iu = (GetEpisodesCompletedEventHandler) System.Delegate.Remove(this.iu, value);
            }
        }
        
        public event GetMoviesCompletedEventHandler GetMoviesCompleted {
            add {
                this.iv = (GetMoviesCompletedEventHandler) System.Delegate.Combine(this.iv, value);
            }
            remove {
                this.iv = (GetMoviesCompletedEventHandler) System.Delegate.Remove(this.iv, value);
            }
        }
        
        public event GetCastCompletedEventHandler GetCastCompleted {
            add {
                this.iw = (GetCastCompletedEventHandler) System.Delegate.Combine(this.iw, value);
            }
            remove {
                this.iw = (GetCastCompletedEventHandler) System.Delegate.Remove(this.iw, value);
            }
        }
        
        public event GetMovieTypesCompletedEventHandler GetMovieTypesCompleted {
            add {
                this.ix = (GetMovieTypesCompletedEventHandler) System.Delegate.Combine(this.ix, value);
            }
            remove {
                this.ix = (GetMovieTypesCompletedEventHandler) System.Delegate.Remove(this.ix, value);
            }
        }
        
        public event GetDVBCategoryCompletedEventHandler GetDVBCategoryCompleted {
            add {
                this.iy = (GetDVBCategoryCompletedEventHandler) System.Delegate.Combine(this.iy, value);
            }
            remove {
                this.iy = (GetDVBCategoryCompletedEventHandler) System.Delegate.Remove(this.iy, value);
            }
        }
        
        public event GetRelatedProgramsCompletedEventHandler GetRelatedProgramsCompleted {
            add {
                this.iz = (GetRelatedProgramsCompletedEventHandler) System.Delegate.Combine(this.iz, value);
            }
            remove {
                this.iz = (GetRelatedProgramsCompletedEventHandler) System.Delegate.Remove(this.iz, value);
            }
        }
        
        /// <summary>
        /// The programme guide event follows the same pattern. Assigning the field directly inside
        /// the class would replace every subscriber, while these accessors only add or remove one.
        /// </summary>
        public event GetEPGCompletedEventHandler GetEPGCompleted {
            add {
                this.ja = (GetEPGCompletedEventHandler) System.Delegate.Combine(this.ja, value);
            }
            remove {
                this.ja = (GetEPGCompletedEventHandler) System.Delegate.Remove(this.ja, value);
            }
        }
    }
  }
