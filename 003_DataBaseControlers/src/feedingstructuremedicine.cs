/*
 * Maps a row of dbo.feedingstructuremedicines to an object LINQ to SQL can track. Its setters
 * raise change events, and it holds two foreign keys: one to a feedingstructure row and one to an
 * anbar row. Each key can be written directly until its association has been loaded or assigned.
 * After that, only the association property may change it; that property copies the parent's key
 * into the field and moves this row between the parents' feedingstructuremedicines collections.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.feedingstructuremedicines")]
	public partial class feedingstructuremedicine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event; its empty name tells listeners that something is
		/// about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _FeedingStructure_ID;
		
		private decimal _code_cala;
		
		private double _Weight;

		private EntityRef<feedingstructure> _feedingstructure;

		private EntityRef<anbar> _anbar;

		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFeedingStructure_IDChanging(int value);
		partial void OnFeedingStructure_IDChanged();
		partial void Oncode_calaChanging(decimal value);
		partial void Oncode_calaChanged();
		partial void OnWeightChanging(double value);
		partial void OnWeightChanged();
		#endregion

		public feedingstructuremedicine()
		{
			this._feedingstructure = default(EntityRef<feedingstructure>);
			this._anbar = default(EntityRef<anbar>);
		}
		
		/// <summary>
		/// Identity primary key filled by the database; it stays 0 until the row is inserted, then
		/// AutoSync.OnInsert copies the new value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// Sent before the field is written, so a listener on PropertyChanging can
					// still see the old value; assigning the current value skips the hooks and
					// events entirely.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedingStructure_ID", DbType="Int NOT NULL")]
		public int FeedingStructure_ID
		{
			get
			{
				return this._FeedingStructure_ID;
			}
			set
			{
				if ((this._FeedingStructure_ID != value))
				{
					// Once a feedingstructure has been loaded or assigned, the key belongs to the
					// association; change it through the feedingstructure property, which updates
					// this field itself.
					if (this._feedingstructure.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFeedingStructure_IDChanging(value);
					this.SendPropertyChanging();
					this._FeedingStructure_ID = value;
					this.SendPropertyChanged("FeedingStructure_ID");
					this.OnFeedingStructure_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,0) holds whole numbers of up to eight digits; it is matched against
		/// anbar.code_cala.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_calaChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
					this.Oncode_calaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Float NOT NULL")]
		public double Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="feedingstructure_feedingstructuremedicine", Storage="_feedingstructure", ThisKey="FeedingStructure_ID", OtherKey="ID", IsForeignKey=true)]
		public feedingstructure feedingstructure
		{
			get
			{
				return this._feedingstructure.Entity;
			}
			set
			{
				feedingstructure previousValue = this._feedingstructure.Entity;
				// The second test lets the first assignment through even when it equals the
				// current entity, such as null over an unassigned reference, so the reference
				// becomes marked assigned.
				if (((previousValue != value) 
							|| (this._feedingstructure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row, so the row no longer points at the old parent while that removal
						// runs.
						this._feedingstructure.Entity = null;
						previousValue.feedingstructuremedicines.Remove(this);
					}
					this._feedingstructure.Entity = value;
					if ((value != null))
					{
						value.feedingstructuremedicines.Add(this);
						// Copied straight into the field, bypassing the guarded setter that would
						// now throw; a feedingstructure with ID 7 sets FeedingStructure_ID to 7.
						this._FeedingStructure_ID = value.ID;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._FeedingStructure_ID = default(int);
					}
					this.SendPropertyChanged("feedingstructure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_feedingstructuremedicine", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.feedingstructuremedicines.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.feedingstructuremedicines.Add(this);
						// Same steps as feedingstructure: the anbar's code_cala is copied in, and
						// a null anbar resets it to 0.
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
