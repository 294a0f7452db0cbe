/*
 * Maps each row of dbo.porsantpattern to a change-tracked LINQ to SQL entity. It also holds two
 * child collections, porsantpatterndetails and porsantpatternlevels, each matching this row's ID
 * against the child's PorsantPattern_ID. Every scalar setter runs the same sequence: return if the
 * value is unchanged, call the Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged, then call the Changed hook. The constructor builds both collections with attach
 * and detach callbacks. Adding a child to either set points that child's porsantpattern reference
 * at this object, and removing it clears that reference, so both sides of the link stay in step.
 */
using System;
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.porsantpattern")]
	public partial class porsantpattern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance with an empty property name is shared by every PropertyChanging event,
		/// so listeners learn only that some property of this object is about to change, not which
		/// one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _Code;
		
		private string _Name;
		
		private byte _TypePeriod;
		
		private string _FromDate;
		
		private string _ToDate;
		
		private EntitySet<porsantpatterndetail> _porsantpatterndetails;
		
		private EntitySet<porsantpatternlevel> _porsantpatternlevels;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnCodeChanging(int value);
    partial void OnCodeChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnTypePeriodChanging(byte value);
    partial void OnTypePeriodChanged();
    partial void OnFromDateChanging(string value);
    partial void OnFromDateChanged();
    partial void OnToDateChanging(string value);
    partial void OnToDateChanged();
    #endregion

    public porsantpattern()
		{
			// The sets must exist before OnCreated runs and before any caller uses the collection
			// properties, because those setters call Assign on these instances instead of
			// replacing them.
			this._porsantpatterndetails = new EntitySet<porsantpatterndetail>(new Action<porsantpatterndetail>(this.attach_porsantpatterndetails), new Action<porsantpatterndetail>(this.detach_porsantpatterndetails));
			this._porsantpatternlevels = new EntitySet<porsantpatternlevel>(new Action<porsantpatternlevel>(this.attach_porsantpatternlevels), new Action<porsantpatternlevel>(this.detach_porsantpatternlevels));
			OnCreated();
		}
		
		/// <summary>
		/// The database identity fills this key, and AutoSync.OnInsert has LINQ to SQL read the
		/// value back after insert. Until then a new object holds 0 here unless it is set by hand.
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
					// PropertyChanging is raised before the field is written, so a listener
					// tracking changes can still see the old value. Raising it after the
					// assignment would lose that value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL")]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events. A null value passes this setter without any check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePeriod", DbType="TinyInt NOT NULL")]
		public byte TypePeriod
		{
			get
			{
				return this._TypePeriod;
			}
			set
			{
				if ((this._TypePeriod != value))
				{
					this.OnTypePeriodChanging(value);
					this.SendPropertyChanging();
					this._TypePeriod = value;
					this.SendPropertyChanged("TypePeriod");
					this.OnTypePeriodChanged();
				}
			}
		}
		
		/// <summary>
		/// FromDate and ToDate are stored as text of up to 10 characters rather than as a date
		/// type, so queries that order or compare them work on strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.OnFromDateChanging(value);
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
					this.OnFromDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.OnToDateChanging(value);
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
					this.OnToDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpattern_porsantpatterndetail", Storage="_porsantpatterndetails", ThisKey="ID", OtherKey="PorsantPattern_ID")]
		public EntitySet<porsantpatterndetail> porsantpatterndetails
		{
			get
			{
				return this._porsantpatterndetails;
			}
			set
			{
				// Assign replaces the contents in place, so this field keeps the same EntitySet
				// instance with its attach and detach callbacks.
				this._porsantpatterndetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpattern_porsantpatternlevel", Storage="_porsantpatternlevels", ThisKey="ID", OtherKey="PorsantPattern_ID")]
		public EntitySet<porsantpatternlevel> porsantpatternlevels
		{
			get
			{
				return this._porsantpatternlevels;
			}
			set
			{
				this._porsantpatternlevels.Assign(value);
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
		/// The details set runs this callback when an entity is added. It raises PropertyChanging
		/// on this parent, then sets the child's porsantpattern reference, and that setter copies
		/// this ID into the child's PorsantPattern_ID.
		/// </summary>
		private void attach_porsantpatterndetails(porsantpatterndetail entity)
		{
			this.SendPropertyChanging();
			entity.porsantpattern = this;
		}
		
		/// <summary>
		/// The details set runs this callback on removal. Setting the child's reference to null
		/// resets its PorsantPattern_ID to 0, and because that association has DeleteOnNull, the
		/// child row is scheduled for deletion.
		/// </summary>
		private void detach_porsantpatterndetails(porsantpatterndetail entity)
		{
			this.SendPropertyChanging();
			entity.porsantpattern = null;
		}
		
		/// <summary>
		/// Same pairing for the levels set: attach and detach set or clear each level's
		/// porsantpattern reference.
		/// </summary>
		private void attach_porsantpatternlevels(porsantpatternlevel entity)
		{
			this.SendPropertyChanging();
			entity.porsantpattern = this;
		}
		
		private void detach_porsantpatternlevels(porsantpatternlevel entity)
		{
			this.SendPropertyChanging();
			entity.porsantpattern = null;
		}
	}
}
#pragma warning restore 1591
