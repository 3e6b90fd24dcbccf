#pragma warning disable 1591

namespace Obtatia.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no name in the table attribute the table name defaults to the class name, and all
	/// columns are NOT NULL, so every property is a plain value type.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ProgramActive : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances because the arguments never carry a property name; a listener
		/// cannot tell from this event which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Channel_id;
		
		private int _Episode_id;
		
		private int _Movie_id;
		
		private System.DateTime _Start;
		
		private System.DateTime _Stop;
		
		private bool _Is_repeat;
		
		private bool _Is_live;
		
		private bool _Is_recommended;
		
		private bool _Is_deleted;
		
		public ProgramActive()
		{
		}
		
		/// <summary>
		/// Marked as primary key but not as database generated, so the id must be set by the caller
		/// and stays zero until it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal values skip both events, so reassigning a loaded value never flags the
				// object as changed.
				if ((this._Id != value))
				{
					// Fired before assignment so that listeners can capture the old value; after
					// the write only the new value is readable.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="channel_id", Storage="_Channel_id", DbType="Int NOT NULL")]
		public int Channel_id
		{
			get
			{
				return this._Channel_id;
			}
			set
			{
				if ((this._Channel_id != value))
				{
					this.SendPropertyChanging();
					this._Channel_id = value;
					this.SendPropertyChanged("Channel_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="episode_id", Storage="_Episode_id", DbType="Int NOT NULL")]
		public int Episode_id
		{
			get
			{
				return this._Episode_id;
			}
			set
			{
				if ((this._Episode_id != value))
				{
					this.SendPropertyChanging();
					this._Episode_id = value;
					this.SendPropertyChanged("Episode_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="movie_id", Storage="_Movie_id", DbType="Int NOT NULL")]
		public int Movie_id
		{
			get
			{
				return this._Movie_id;
			}
			set
			{
				if ((this._Movie_id != value))
				{
					this.SendPropertyChanging();
					this._Movie_id = value;
					this.SendPropertyChanged("Movie_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="start", Storage="_Start", DbType="DateTime NOT NULL")]
		public System.DateTime Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				// DateTime comparison ignores Kind and looks only at ticks, so a value differing
				// only in Kind is treated as unchanged and discarded.
				if ((this._Start != value))
				{
					this.SendPropertyChanging();
					this._Start = value;
					this.SendPropertyChanged("Start");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="stop", Storage="_Stop", DbType="DateTime NOT NULL")]
		public System.DateTime Stop
		{
			get
			{
				return this._Stop;
			}
			set
			{
				if ((this._Stop != value))
				{
					this.SendPropertyChanging();
					this._Stop = value;
					this.SendPropertyChanged("Stop");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="is_repeat", Storage="_Is_repeat", DbType="Bit NOT NULL")]
		public bool Is_repeat
		{
			get
			{
				return this._Is_repeat;
			}
			set
			{
				if ((this._Is_repeat != value))
				{
					this.SendPropertyChanging();
					this._Is_repeat = value;
					this.SendPropertyChanged("Is_repeat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="is_live", Storage="_Is_live", DbType="Bit NOT NULL")]
		public bool Is_live
		{
			get
			{
				return this._Is_live;
			}
			set
			{
				if ((this._Is_live != value))
				{
					this.SendPropertyChanging();
					this._Is_live = value;
					this.SendPropertyChanged("Is_live");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="is_recommended", Storage="_Is_recommended", DbType="Bit NOT NULL")]
		public bool Is_recommended
		{
			get
			{
				return this._Is_recommended;
			}
			set
			{
				if ((this._Is_recommended != value))
				{
					this.SendPropertyChanging();
					this._Is_recommended = value;
					this.SendPropertyChanged("Is_recommended");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="is_deleted", Storage="_Is_deleted", DbType="Bit NOT NULL")]
		public bool Is_deleted
		{
			get
			{
				return this._Is_deleted;
			}
			set
			{
				if ((this._Is_deleted != value))
				{
					this.SendPropertyChanging();
					this._Is_deleted = value;
					this.SendPropertyChanged("Is_deleted");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing without subscribers, so objects not attached to a DataContext change
		/// silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
