/*
 * Maps one row of the dbo.bayganilist_filter table, a link row whose composite primary key is the
 * pair BayganiList_ID and CRMFilter_ID, each also a foreign key to a bayganilist or crmfilter
 * entity. Each scalar setter skips equal values; otherwise it raises PropertyChanging before
 * storing and PropertyChanged after, so a LINQ to SQL change tracker can record the old value
 * first. The two association setters keep three things in step: the held entity, the matching key
 * field, and the bayganilist_filters collection on both the old and the new parent. Once an
 * association has been loaded or assigned, its key can change only through that association.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.bayganilist_filter")]
	public partial class bayganilist_filter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BayganiList_ID;
		
		private int _CRMFilter_ID;
		
		private EntityRef<crmfilter> _crmfilter;
		
		private EntityRef<bayganilist> _bayganilist;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnBayganiList_IDChanging(int value);
		partial void OnBayganiList_IDChanged();
		partial void OnCRMFilter_IDChanging(int value);
		partial void OnCRMFilter_IDChanged();
		#endregion
		
		public bayganilist_filter()
		{
			this._crmfilter = default(EntityRef<crmfilter>);
			this._bayganilist = default(EntityRef<bayganilist>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BayganiList_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BayganiList_ID
		{
			get
			{
				return this._BayganiList_ID;
			}
			set
			{
				if ((this._BayganiList_ID != value))
				{
					// A key cannot be set directly once its association holds a loaded or assigned
					// entity; change it through the bayganilist property instead, which writes the
					// field itself.
					if (this._bayganilist.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBayganiList_IDChanging(value);
					this.SendPropertyChanging();
					this._BayganiList_ID = value;
					this.SendPropertyChanged("BayganiList_ID");
					this.OnBayganiList_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMFilter_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CRMFilter_ID
		{
			get
			{
				return this._CRMFilter_ID;
			}
			set
			{
				if ((this._CRMFilter_ID != value))
				{
					if (this._crmfilter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCRMFilter_IDChanging(value);
					this.SendPropertyChanging();
					this._CRMFilter_ID = value;
					this.SendPropertyChanged("CRMFilter_ID");
					this.OnCRMFilter_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmfilter_bayganilist_filter", Storage="_crmfilter", ThisKey="CRMFilter_ID", OtherKey="ID", IsForeignKey=true)]
		public crmfilter crmfilter
		{
			get
			{
				return this._crmfilter.Entity;
			}
			set
			{
				crmfilter previousValue = this._crmfilter.Entity;
				// Runs when the entity differs or when the reference was never loaded or assigned.
				// So assigning null to a fresh object still runs: it sets CRMFilter_ID to 0 and
				// marks the reference assigned, after which the CRMFilter_ID setter throws.
				if (((previousValue != value) 
							|| (this._crmfilter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the old parent's
						// collection calls back into this setter with null, the setter finds
						// nothing left to change.
						this._crmfilter.Entity = null;
						previousValue.bayganilist_filters.Remove(this);
					}
					this._crmfilter.Entity = value;
					if ((value != null))
					{
						value.bayganilist_filters.Add(this);
						// Written to the field, not the property, because the property would throw
						// now that the reference is assigned. Example: a crmfilter with ID 7 makes
						// CRMFilter_ID 7.
						this._CRMFilter_ID = value.ID;
					}
					else
					{
						this._CRMFilter_ID = default(int);
					}
					this.SendPropertyChanged("crmfilter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bayganilist_bayganilist_filter", Storage="_bayganilist", ThisKey="BayganiList_ID", OtherKey="ID", IsForeignKey=true)]
		public bayganilist bayganilist
		{
			get
			{
				return this._bayganilist.Entity;
			}
			set
			{
				bayganilist previousValue = this._bayganilist.Entity;
				if (((previousValue != value) 
							|| (this._bayganilist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._bayganilist.Entity = null;
						previousValue.bayganilist_filters.Remove(this);
					}
					this._bayganilist.Entity = value;
					if ((value != null))
					{
						value.bayganilist_filters.Add(this);
						this._BayganiList_ID = value.ID;
					}
					else
					{
						this._BayganiList_ID = default(int);
					}
					this.SendPropertyChanged("bayganilist");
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
#pragma warning restore 1591
