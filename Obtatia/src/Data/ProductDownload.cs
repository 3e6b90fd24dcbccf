/*
 * Maps a LINQ to SQL table row with a database-generated key, an integer Product_id, a required
 * Name, an optional Path, two 64-bit sizes and two flags. Each setter returns early if the value
 * is unchanged. Otherwise it raises PropertyChanging, stores the field, then raises
 * PropertyChanged with the property's name. Because the changing event fires before the field is
 * written, a listener such as a DataContext can mark the entity modified while the old value is
 * still in place.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Obtatia.Data
{
	[Table]
	public class ProductDownload : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by all objects, since the changing event carries no property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private int _Product_id;

		private string _Name;

		private string _Path;

		private long _Done_size;

		private long _Total_size;

		private bool _Ready;

		private bool _Clear;

		public ProductDownload()
		{
		}

		/// <summary>
		/// Generated by the database on insert and copied back by AutoSync, so a new object keeps 0
		/// until the insert is submitted.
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

		/// <summary>
		/// A plain integer column with no association attribute, so no related entity is loaded
		/// through it here.
		/// </summary>
		[Column(Name = "product_id", Storage = "_Product_id", DbType = "Int NOT NULL")]
		public int Product_id
		{
			get
			{
				return this._Product_id;
			}
			set
			{
				if ((this._Product_id != value))
				{
					this.SendPropertyChanging();
					this._Product_id = value;
					this.SendPropertyChanged("Product_id");
				}
			}
		}

		[Column(Name = "name", Storage = "_Name", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// The only string column here without NOT NULL; CanBeNull keeps its default of true, so a
		/// null Path is stored as a database NULL.
		/// </summary>
		[Column(Name = "path", Storage = "_Path", DbType = "NVarChar(1024)")]
		public string Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				if ((this._Path != value))
				{
					this.SendPropertyChanging();
					this._Path = value;
					this.SendPropertyChanged("Path");
				}
			}
		}

		/// <summary>
		/// BigInt maps to long, so values above the int limit of 2,147,483,647 still fit.
		/// </summary>
		[Column(Name = "done_size", Storage = "_Done_size", DbType = "BigInt NOT NULL")]
		public long Done_size
		{
			get
			{
				return this._Done_size;
			}
			set
			{
				if ((this._Done_size != value))
				{
					this.SendPropertyChanging();
					this._Done_size = value;
					this.SendPropertyChanged("Done_size");
				}
			}
		}

		[Column(Name = "total_size", Storage = "_Total_size", DbType = "BigInt NOT NULL")]
		public long Total_size
		{
			get
			{
				return this._Total_size;
			}
			set
			{
				if ((this._Total_size != value))
				{
					this.SendPropertyChanging();
					this._Total_size = value;
					this.SendPropertyChanged("Total_size");
				}
			}
		}

		[Column(Name = "ready", Storage = "_Ready", DbType = "Bit NOT NULL")]
		public bool Ready
		{
			get
			{
				return this._Ready;
			}
			set
			{
				if ((this._Ready != value))
				{
					this.SendPropertyChanging();
					this._Ready = value;
					this.SendPropertyChanged("Ready");
				}
			}
		}

		/// <summary>
		/// Like Ready, a non-nullable bit column, so a new object starts as false.
		/// </summary>
		[Column(Name = "clear", Storage = "_Clear", DbType = "Bit NOT NULL")]
		public bool Clear
		{
			get
			{
				return this._Clear;
			}
			set
			{
				if ((this._Clear != value))
				{
					this.SendPropertyChanging();
					this._Clear = value;
					this.SendPropertyChanged("Clear");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how notifications are raised; the null check skips the
		/// call when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new event args object is built on each call because, unlike the changing event, this
		/// one carries the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
