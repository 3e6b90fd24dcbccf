/*
 * Maps each row of a table to an object for LINQ to SQL, holding four integer columns: a key plus
 * two program ids and a type, with no association members. Setters skip unchanged values and
 * otherwise raise PropertyChanging, write the field and raise PropertyChanged.
 */
#pragma warning disable 1591

namespace Obtatia.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ProgramRelated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Program_id;
		
		private int _Other_program_id;
		
		private int _Type;
		
		public ProgramRelated()
		{
		}
		
		/// <summary>
		/// Unlike the other keys this identity is generated by the database; a value set before
		/// insert is not sent, and AutoSync.OnInsert copies the new id into the field after the
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Setting the value already stored raises no events, so no change is reported for
				// it.
				if ((this._Id != value))
				{
					// Raised before the write so a listener sees the value being replaced.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="program_id", Storage="_Program_id", DbType="Int NOT NULL")]
		public int Program_id
		{
			get
			{
				return this._Program_id;
			}
			set
			{
				if ((this._Program_id != value))
				{
					this.SendPropertyChanging();
					this._Program_id = value;
					this.SendPropertyChanged("Program_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="other_program_id", Storage="_Other_program_id", DbType="Int NOT NULL")]
		public int Other_program_id
		{
			get
			{
				return this._Other_program_id;
			}
			set
			{
				if ((this._Other_program_id != value))
				{
					this.SendPropertyChanging();
					this._Other_program_id = value;
					this.SendPropertyChanged("Other_program_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="type", Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Silent when no handler is attached, for example on an object not yet attached to a
		/// DataContext.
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
