/*
 * Maps one row of dbo.feedingstructurefoods, which holds a Weight and links a feedingstructure,
 * through FeedingStructure_ID, to an anbar row, through code_cala. Both links are foreign-key
 * references. Assigning either one moves this row between the old and new parent's
 * feedingstructurefoods collections and copies the parent's key into the local field. Once a
 * reference is loaded or assigned, its key column can no longer be set on its own. The attach and
 * detach callbacks in feedingstructure drive the first link by assigning the feedingstructure
 * property here.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.feedingstructurefoods")]
	public partial class feedingstructurefood : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _FeedingStructure_ID;
		
		private decimal _code_cala;
		
		private double _Weight;
		
		private EntityRef<feedingstructure> _feedingstructure;
		
		private EntityRef<anbar> _anbar;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFeedingStructure_IDChanging(int value);
		partial void OnFeedingStructure_IDChanged();
		partial void Oncode_calaChanging(decimal value);
		partial void Oncode_calaChanged();
		partial void OnWeightChanging(double value);
		partial void OnWeightChanged();
		#endregion
		
		public feedingstructurefood()
		{
			this._feedingstructure = default(EntityRef<feedingstructure>);
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity, read back only after insert; a new object holds 0 until then unless
		/// something sets it.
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
					// Rejected once the feedingstructure reference is set, since that reference
					// then supplies this key.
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
		/// Decimal(8,0) holds whole numbers of up to eight digits; it is locked once the anbar
		/// reference is loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="feedingstructure_feedingstructurefood", Storage="_feedingstructure", ThisKey="FeedingStructure_ID", OtherKey="ID", IsForeignKey=true)]
		public feedingstructure feedingstructure
		{
			get
			{
				return this._feedingstructure.Entity;
			}
			set
			{
				feedingstructure previousValue = this._feedingstructure.Entity;
				// Proceeds on a changed target or an untouched reference, so the first assignment,
				// even of null, takes effect.
				if (((previousValue != value) 
							|| (this._feedingstructure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove; if Remove assigns null back
						// through this setter, that call finds previousValue already null on an
						// assigned reference and stops.
						this._feedingstructure.Entity = null;
						previousValue.feedingstructurefoods.Remove(this);
					}
					this._feedingstructure.Entity = value;
					if ((value != null))
					{
						value.feedingstructurefoods.Add(this);
						// Example: attaching to a feedingstructure with ID 40 sets
						// _FeedingStructure_ID to 40 without raising FeedingStructure_ID events;
						// null resets it to 0.
						this._FeedingStructure_ID = value.ID;
					}
					else
					{
						this._FeedingStructure_ID = default(int);
					}
					this.SendPropertyChanged("feedingstructure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_feedingstructurefood", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				// Same pattern for the anbar link, keyed by code_cala on both sides.
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.feedingstructurefoods.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.feedingstructurefoods.Add(this);
						// An anbar with code_cala 10230045 copies that number here; assigning null
						// leaves 0.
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
		
		/// <summary>
		/// Raised before each write so change tracking, when attached, can record the row first.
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
