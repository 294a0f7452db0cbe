/*
 * Maps rows of dbo.stockholder for LINQ to SQL and keeps both sides of its two one-to-many links
 * in step. Each mapped setter skips unchanged values; otherwise it wraps the store in the partial
 * hooks and the PropertyChanging and PropertyChanged events. stockholder_buys and
 * stockholderhesabs are EntitySets joined from ID to the children's ID_StockHolder. Adding or
 * removing a child fires the attach or detach callback, which points that child's stockholder at
 * this row or clears it. Warnings about missing XML doc comments are turned off for the file.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.stockholder")]
	public partial class stockholder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, so PropertyChanging listeners are
		/// not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private string _FatherName;
		
		private string _DateMembership;
		
		private string _Emission;
		
		private string _Office;
		
		private byte _TypeBlock;
		
		private int _oldPrivilege;
		
		private System.Nullable<double> _Authenticity;
		
		/// <summary>
		/// Children whose ID_StockHolder equals this ID; the constructor builds the set with its
		/// attach and detach callbacks.
		/// </summary>
		private EntitySet<stockholder_buy> _stockholder_buys;

		private EntitySet<stockholderhesab> _stockholderhesabs;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks without a body here; a call to one does something only if another part of
		/// this class implements it.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnFatherNameChanging(string value);
		partial void OnFatherNameChanged();
		partial void OnDateMembershipChanging(string value);
		partial void OnDateMembershipChanged();
		partial void OnEmissionChanging(string value);
		partial void OnEmissionChanged();
		partial void OnOfficeChanging(string value);
		partial void OnOfficeChanged();
		partial void OnTypeBlockChanging(byte value);
		partial void OnTypeBlockChanged();
		partial void OnoldPrivilegeChanging(int value);
		partial void OnoldPrivilegeChanged();
		partial void OnAuthenticityChanging(System.Nullable<double> value);
		partial void OnAuthenticityChanged();
		#endregion
		
        /// <summary>
        /// Has no ColumnAttribute, so it is never loaded or saved; it starts at 0.
        /// </summary>
        public decimal CodePer { get { return codePer; } set { codePer = value; } }
        decimal codePer = 0;
        public stockholder()
		{
			// Both sets are built before OnCreated, so a hook can already use them. The callbacks
			// keep each child's stockholder reference in line with the set it belongs to.
			this._stockholder_buys = new EntitySet<stockholder_buy>(new Action<stockholder_buy>(this.attach_stockholder_buys), new Action<stockholder_buy>(this.detach_stockholder_buys));
			this._stockholderhesabs = new EntitySet<stockholderhesab>(new Action<stockholderhesab>(this.attach_stockholderhesabs), new Action<stockholderhesab>(this.detach_stockholderhesabs));
			OnCreated();
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must give each row its ID before
		/// insert; both child sets join on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Limited to 50 characters and cannot be null, like Office.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FatherName", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string FatherName
		{
			get
			{
				return this._FatherName;
			}
			set
			{
				if ((this._FatherName != value))
				{
					this.OnFatherNameChanging(value);
					this.SendPropertyChanging();
					this._FatherName = value;
					this.SendPropertyChanged("FatherName");
					this.OnFatherNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as text of up to 10 characters, not as a date type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateMembership", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DateMembership
		{
			get
			{
				return this._DateMembership;
			}
			set
			{
				if ((this._DateMembership != value))
				{
					this.OnDateMembershipChanging(value);
					this.SendPropertyChanging();
					this._DateMembership = value;
					this.SendPropertyChanged("DateMembership");
					this.OnDateMembershipChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emission", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Emission
		{
			get
			{
				return this._Emission;
			}
			set
			{
				if ((this._Emission != value))
				{
					this.OnEmissionChanging(value);
					this.SendPropertyChanging();
					this._Emission = value;
					this.SendPropertyChanged("Emission");
					this.OnEmissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Office", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Office
		{
			get
			{
				return this._Office;
			}
			set
			{
				if ((this._Office != value))
				{
					this.OnOfficeChanging(value);
					this.SendPropertyChanging();
					this._Office = value;
					this.SendPropertyChanged("Office");
					this.OnOfficeChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values run from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeBlock", DbType="TinyInt NOT NULL")]
		public byte TypeBlock
		{
			get
			{
				return this._TypeBlock;
			}
			set
			{
				if ((this._TypeBlock != value))
				{
					this.OnTypeBlockChanging(value);
					this.SendPropertyChanging();
					this._TypeBlock = value;
					this.SendPropertyChanged("TypeBlock");
					this.OnTypeBlockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_oldPrivilege", DbType="Int NOT NULL")]
		public int oldPrivilege
		{
			get
			{
				return this._oldPrivilege;
			}
			set
			{
				if ((this._oldPrivilege != value))
				{
					this.OnoldPrivilegeChanging(value);
					this.SendPropertyChanging();
					this._oldPrivilege = value;
					this.SendPropertyChanged("oldPrivilege");
					this.OnoldPrivilegeChanged();
				}
			}
		}
		
		/// <summary>
		/// The only nullable column. The != test on Nullable&lt;double&gt; treats two nulls as
		/// equal and raises no event, while null to 0 counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Authenticity", DbType="Float")]
		public System.Nullable<double> Authenticity
		{
			get
			{
				return this._Authenticity;
			}
			set
			{
				if ((this._Authenticity != value))
				{
					this.OnAuthenticityChanging(value);
					this.SendPropertyChanging();
					this._Authenticity = value;
					this.SendPropertyChanged("Authenticity");
					this.OnAuthenticityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="stockholder_stockholder_buy", Storage="_stockholder_buys", ThisKey="ID", OtherKey="ID_StockHolder")]
		public EntitySet<stockholder_buy> stockholder_buys
		{
			get
			{
				return this._stockholder_buys;
			}
			// Assign replaces the contents of the existing set, not the set object, so the attach
			// and detach callbacks keep firing for the items it adds or removes.
			set
			{
				this._stockholder_buys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="stockholder_stockholderhesab", Storage="_stockholderhesabs", ThisKey="ID", OtherKey="ID_StockHolder")]
		public EntitySet<stockholderhesab> stockholderhesabs
		{
			get
			{
				return this._stockholderhesabs;
			}
			set
			{
				this._stockholderhesabs.Assign(value);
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
		/// Raises PropertyChanging on this parent before setting the child's back reference, so
		/// listeners on the parent hear of the change first.
		/// </summary>
		private void attach_stockholder_buys(stockholder_buy entity)
		{
			this.SendPropertyChanging();
			entity.stockholder = this;
		}
		
		/// <summary>
		/// Clears the child's back reference when the child leaves the set, again after notifying
		/// this parent.
		/// </summary>
		private void detach_stockholder_buys(stockholder_buy entity)
		{
			this.SendPropertyChanging();
			entity.stockholder = null;
		}
		
		/// <summary>
		/// Same pattern as attach_stockholder_buys, for the stockholderhesab set.
		/// </summary>
		private void attach_stockholderhesabs(stockholderhesab entity)
		{
			this.SendPropertyChanging();
			entity.stockholder = this;
		}
		
		/// <summary>
		/// Same pattern as detach_stockholder_buys, for the stockholderhesab set.
		/// </summary>
		private void detach_stockholderhesabs(stockholderhesab entity)
		{
			this.SendPropertyChanging();
			entity.stockholder = null;
		}
	}
}
#pragma warning restore 1591
