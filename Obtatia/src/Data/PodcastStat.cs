/*
 * Maps one row of a LINQ to SQL table to an object with a database-generated integer key and two
 * required strings, Hash and Url. Each property setter compares the new value with the stored
 * field. Only on a real change does it raise PropertyChanging before the write and PropertyChanged
 * after it, which lets a DataContext track edits without keeping an original copy of the entity.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Obtatia.Data
{
	[Table]
	public class PodcastStat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every changing notification, and its empty name means the
		/// event does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _Hash;

		private string _Url;

		public PodcastStat()
		{
		}

		/// <summary>
		/// The database assigns this value, and AutoSync.OnInsert copies it back into _Id after the
		/// insert is submitted, so a new object holds 0 until then.
		/// </summary>
		[Column(Name = "id", Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[Column(Name = "hash", Storage = "_Hash", DbType = "NVarChar(32) NOT NULL", CanBeNull = false)]
		public string Hash
		{
			get
			{
				return this._Hash;
			}
			set
			{
				if ((this._Hash != value))
				{
					this.SendPropertyChanging();
					this._Hash = value;
					this.SendPropertyChanged("Hash");
				}
			}
		}

		[Column(Name = "url", Storage = "_Url", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips raising the event when nothing is subscribed, so setters work on
		/// objects that no DataContext is tracking.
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
