/*
 * Maps one row of dbo.clienteleclubprestige to a LINQ to SQL entity that sits between a parent
 * clienteleclubprestigepattern and a tel on one side and three child collections on the other. The
 * parent links are single EntityRefs whose setters copy the parent's key into PatternID or tel_Id
 * and keep the parent's clienteleclubprestiges collection in step. The child links are EntitySets
 * joined on this row's ID through each child's CCP_ID, and adding or removing a child runs an
 * attach or detach callback that points the child's clienteleclubprestige reference at this row or
 * clears it. All edits are announced through PropertyChanging and PropertyChanged so the change
 * tracker sees them.
 */
using System;
using System.Data;
using Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestige")]
	public class clienteleclubprestige : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private int _PatternID;
		
		private long _tel_Id;
		
		private string _DatePrestige;
		
		private int _TypePrestige;
		
		private double _valuePrestige;
		
		/// <summary>
		/// Each EntitySet is created in the constructor with its attach and detach callbacks, so
		/// the collections are never null on a new object.
		/// </summary>
		private EntitySet<clienteleclubprestigefactor> _clienteleclubprestigefactors;
		
		private EntitySet<clienteleclubprestigefactorheader> _clienteleclubprestigefactorheaders;
		
		private EntitySet<clienteleclubprestigetozih> _clienteleclubprestigetozihs;
		
		private EntityRef<clienteleclubprestigepattern> _clienteleclubprestigepattern;

		
		private EntityRef<tel> _tel;
		
		public clienteleclubprestige()
		{
			// The callbacks bind to this instance, so adding a child to any of these sets makes
			// the child's back reference point here.
			this._clienteleclubprestigefactors = new EntitySet<clienteleclubprestigefactor>(new Action<clienteleclubprestigefactor>(this.attach_clienteleclubprestigefactors), new Action<clienteleclubprestigefactor>(this.detach_clienteleclubprestigefactors));
			this._clienteleclubprestigefactorheaders = new EntitySet<clienteleclubprestigefactorheader>(new Action<clienteleclubprestigefactorheader>(this.attach_clienteleclubprestigefactorheaders), new Action<clienteleclubprestigefactorheader>(this.detach_clienteleclubprestigefactorheaders));
			this._clienteleclubprestigetozihs = new EntitySet<clienteleclubprestigetozih>(new Action<clienteleclubprestigetozih>(this.attach_clienteleclubprestigetozihs), new Action<clienteleclubprestigetozih>(this.detach_clienteleclubprestigetozihs));
			this._clienteleclubprestigepattern = default(EntityRef<clienteleclubprestigepattern>);
			this._tel = default(EntityRef<tel>);
		}
		
		/// <summary>
		/// ID is a database identity, so it holds 0 until insert; AutoSync.OnInsert then copies the
		/// generated value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternID", DbType="Int NOT NULL")]
		public int PatternID
		{
			get
			{
				return this._PatternID;
			}
			set
			{
				if ((this._PatternID != value))
				{
					// Once the pattern object is loaded or assigned, PatternID must follow it;
					// writing a different number directly throws.
					if (this._clienteleclubprestigepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PatternID = value;
					this.SendPropertyChanged("PatternID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel_Id", DbType="BigInt NOT NULL")]
		public long tel_Id
		{
			get
			{
				return this._tel_Id;
			}
			set
			{
				if ((this._tel_Id != value))
				{
					// The same rule holds for tel_Id: after the tel object is loaded or assigned,
					// the key can change only through the tel property.
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tel_Id = value;
					this.SendPropertyChanged("tel_Id");
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar(10) NOT NULL, so LINQ to SQL treats null as invalid and the database
		/// rejects text longer than 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePrestige", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DatePrestige
		{
			get
			{
				return this._DatePrestige;
			}
			set
			{
				if ((this._DatePrestige != value))
				{
					this.SendPropertyChanging();
					this._DatePrestige = value;
					this.SendPropertyChanged("DatePrestige");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePrestige", DbType="Int NOT NULL")]
		public int TypePrestige
		{
			get
			{
				return this._TypePrestige;
			}
			set
			{
				if ((this._TypePrestige != value))
				{
					this.SendPropertyChanging();
					this._TypePrestige = value;
					this.SendPropertyChanged("TypePrestige");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valuePrestige", DbType="Float NOT NULL")]
		public double valuePrestige
		{
			get
			{
				return this._valuePrestige;
			}
			set
			{
				if ((this._valuePrestige != value))
				{
					this.SendPropertyChanging();
					this._valuePrestige = value;
					this.SendPropertyChanged("valuePrestige");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestige_clienteleclubprestigefactor", Storage="_clienteleclubprestigefactors", ThisKey="ID", OtherKey="CCP_ID")]
		public EntitySet<clienteleclubprestigefactor> clienteleclubprestigefactors
		{
			get
			{
				return this._clienteleclubprestigefactors;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// EntitySet object, so the attach and detach callbacks keep working.
				this._clienteleclubprestigefactors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestige_clienteleclubprestigefactorheader", Storage="_clienteleclubprestigefactorheaders", ThisKey="ID", OtherKey="CCP_ID")]
		public EntitySet<clienteleclubprestigefactorheader> clienteleclubprestigefactorheaders
		{
			get
			{
				return this._clienteleclubprestigefactorheaders;
			}
			set
			{
				this._clienteleclubprestigefactorheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestige_clienteleclubprestigetozih", Storage="_clienteleclubprestigetozihs", ThisKey="ID", OtherKey="CCP_ID")]
		public EntitySet<clienteleclubprestigetozih> clienteleclubprestigetozihs
		{
			get
			{
				return this._clienteleclubprestigetozihs;
			}
			set
			{
				this._clienteleclubprestigetozihs.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that assigning null to this reference marks the row for deletion on
		/// the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepattern_clienteleclubprestige", Storage="_clienteleclubprestigepattern", ThisKey="PatternID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public clienteleclubprestigepattern clienteleclubprestigepattern
		{
			get
			{
				return this._clienteleclubprestigepattern.Entity;
			}
			set
			{
				clienteleclubprestigepattern previousValue = this._clienteleclubprestigepattern.Entity;
				// The setter also runs on the first assignment of an equal value, so assigning
				// null to a new object still resets PatternID to 0 and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._clienteleclubprestigepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old reference is cleared first; if removing this row from the old
						// pattern's collection calls back into this setter with null, the values
						// already match and the call stops.
						this._clienteleclubprestigepattern.Entity = null;
						previousValue.clienteleclubprestiges.Remove(this);
					}
					this._clienteleclubprestigepattern.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestiges.Add(this);
						// The key field is written directly, bypassing the PatternID check; a
						// pattern with ID 4 gives PatternID 4.
						this._PatternID = value.ID;
					}
					else
					{
						this._PatternID = default(int);
					}
					this.SendPropertyChanged("clienteleclubprestigepattern");
				}
			}
		}
		
		/// <summary>
		/// This link joins tel_Id to the tel's telId, not to an ID column, and has no DeleteOnNull,
		/// so assigning null only sets tel_Id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_clienteleclubprestige", Storage="_tel", ThisKey="tel_Id", OtherKey="telId", IsForeignKey=true)]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						previousValue.clienteleclubprestiges.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestiges.Add(this);
						// The key comes from telId; a tel whose telId is 250 makes tel_Id 250.
						this._tel_Id = value.telId;
					}
					else
					{
						this._tel_Id = default(long);
					}
					this.SendPropertyChanged("tel");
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
		
		/// <summary>
		/// Adding a child to clienteleclubprestigefactors lands here: the parent announces a
		/// change, then the child's reference is pointed at this row.
		/// </summary>
		private void attach_clienteleclubprestigefactors(clienteleclubprestigefactor entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestige = this;
		}
		
		/// <summary>
		/// Removing a child from the set clears the child's back reference; whether the child row
		/// is then deleted depends on the child's own mapping.
		/// </summary>
		private void detach_clienteleclubprestigefactors(clienteleclubprestigefactor entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestige = null;
		}
		
		private void attach_clienteleclubprestigefactorheaders(clienteleclubprestigefactorheader entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestige = this;
		}
		
		private void detach_clienteleclubprestigefactorheaders(clienteleclubprestigefactorheader entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestige = null;
		}
		
		/// <summary>
		/// The header and clienteleclubprestigetozihs callbacks follow the same attach and detach
		/// pattern for their own collections.
		/// </summary>
		private void attach_clienteleclubprestigetozihs(clienteleclubprestigetozih entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestige = this;
		}
		
		private void detach_clienteleclubprestigetozihs(clienteleclubprestigetozih entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestige = null;
		}
	}
}
