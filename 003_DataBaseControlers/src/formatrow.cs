/*
 * Maps a dbo.formatrows row to a tracked object keyed by code, FType, Radif and sshhr. As in
 * formatparam, sshhr, code and FType double as a composite foreign key to ssharh, matched against
 * its sshhr, code and t_cc. Once the ssharh property is loaded or assigned, it owns those three
 * columns and moves the row between the parents' formatrows collections. The remaining columns,
 * including three BigInt level IDs and two codes, are plain values with no key checks.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.formatrows")]
	public partial class formatrow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Passed with every PropertyChanging event, so the event never names the property about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _code;
		
		private string _FType;
		
		private decimal _Radif;
		
		private string _FCodeHesab;
		
		private string _MabForm;
		
		private decimal _BedBes;
		
		private string _sharh;
		
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		private decimal _codeHesab;
		
		private string _sshhr;

		/// <summary>
		/// Unassigned after construction; its HasLoadedOrAssignedValue flag decides whether the
		/// code, FType and sshhr setters may run or must throw.
		/// </summary>
		private EntityRef<ssharh> _ssharh;

		#region Extensibility Method Definitions
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OncodeChanging(decimal value);
		partial void OncodeChanged();
		partial void OnFTypeChanging(string value);
		partial void OnFTypeChanged();
		partial void OnRadifChanging(decimal value);
		partial void OnRadifChanged();
		partial void OnFCodeHesabChanging(string value);
		partial void OnFCodeHesabChanged();
		partial void OnMabFormChanging(string value);
		partial void OnMabFormChanged();
		partial void OnBedBesChanging(decimal value);
		partial void OnBedBesChanged();
		partial void OnsharhChanging(string value);
		partial void OnsharhChanged();
		partial void OnID_Level1Changing(long value);
		partial void OnID_Level1Changed();
		partial void OnID_Level2Changing(long value);
		partial void OnID_Level2Changed();
		partial void OnID_Level3Changing(long value);
		partial void OnID_Level3Changed();
		partial void OncodeHesabChanging(decimal value);
		partial void OncodeHesabChanged();
		partial void OnsshhrChanging(string value);
		partial void OnsshhrChanged();
		#endregion

		public formatrow()
		{
			this._ssharh = default(EntityRef<ssharh>);
		}
		
		/// <summary>
		/// An identity column outside the primary key; the database assigns it, and AutoSync.Always
		/// reads it back after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				// Each setter follows the same order: equality check, Changing hook,
				// PropertyChanging, field write, PropertyChanged, Changed hook. An equal value
				// skips all the rest.
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					// Sent before the write, so a listener on PropertyChanging can still record
					// the old value.
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(6,0) NOT NULL", IsPrimaryKey=true)]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					// Throws if ssharh is loaded or assigned, because the key would no longer
					// match the referenced parent; set ssharh instead.
					if (this._ssharh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
					this.OncodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FType", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string FType
		{
			get
			{
				return this._FType;
			}
			set
			{
				if ((this._FType != value))
				{
					if (this._ssharh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFTypeChanging(value);
					this.SendPropertyChanging();
					this._FType = value;
					this.SendPropertyChanged("FType");
					this.OnFTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A Decimal(8,0) key column of up to eight digits that ssharh does not share, so rows
		/// under one ssharh differ only in Radif.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Radif
		{
			get
			{
				return this._Radif;
			}
			set
			{
				if ((this._Radif != value))
				{
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 50 characters, separate from the numeric codeHesab column; nothing
		/// here keeps the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCodeHesab", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FCodeHesab
		{
			get
			{
				return this._FCodeHesab;
			}
			set
			{
				if ((this._FCodeHesab != value))
				{
					this.OnFCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._FCodeHesab = value;
					this.SendPropertyChanged("FCodeHesab");
					this.OnFCodeHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MabForm", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MabForm
		{
			get
			{
				return this._MabForm;
			}
			set
			{
				if ((this._MabForm != value))
				{
					this.OnMabFormChanging(value);
					this.SendPropertyChanging();
					this._MabForm = value;
					this.SendPropertyChanged("MabForm");
					this.OnMabFormChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) allows one digit, from -9 to 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BedBes", DbType="Decimal(1,0) NOT NULL")]
		public decimal BedBes
		{
			get
			{
				return this._BedBes;
			}
			set
			{
				if ((this._BedBes != value))
				{
					this.OnBedBesChanging(value);
					this.SendPropertyChanging();
					this._BedBes = value;
					this.SendPropertyChanged("BedBes");
					this.OnBedBesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharh", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string sharh
		{
			get
			{
				return this._sharh;
			}
			set
			{
				if ((this._sharh != value))
				{
					this.OnsharhChanging(value);
					this.SendPropertyChanging();
					this._sharh = value;
					this.SendPropertyChanged("sharh");
					this.OnsharhChanged();
				}
			}
		}
		
		/// <summary>
		/// ID_Level1 to ID_Level3 are plain BigInt columns with no association in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
		public long ID_Level2
		{
			get
			{
				return this._ID_Level2;
			}
			set
			{
				if ((this._ID_Level2 != value))
				{
					this.OnID_Level2Changing(value);
					this.SendPropertyChanging();
					this._ID_Level2 = value;
					this.SendPropertyChanged("ID_Level2");
					this.OnID_Level2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3", DbType="BigInt NOT NULL")]
		public long ID_Level3
		{
			get
			{
				return this._ID_Level3;
			}
			set
			{
				if ((this._ID_Level3 != value))
				{
					this.OnID_Level3Changing(value);
					this.SendPropertyChanging();
					this._ID_Level3 = value;
					this.SendPropertyChanged("ID_Level3");
					this.OnID_Level3Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0), a whole number of up to ten digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeHesab", DbType="Decimal(10,0) NOT NULL")]
		public decimal codeHesab
		{
			get
			{
				return this._codeHesab;
			}
			set
			{
				if ((this._codeHesab != value))
				{
					this.OncodeHesabChanging(value);
					this.SendPropertyChanging();
					this._codeHesab = value;
					this.SendPropertyChanged("codeHesab");
					this.OncodeHesabChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 1000 characters; part of the primary key and of the ssharh key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sshhr", DbType="NVarChar(1000) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string sshhr
		{
			get
			{
				return this._sshhr;
			}
			set
			{
				if ((this._sshhr != value))
				{
					if (this._ssharh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnsshhrChanging(value);
					this.SendPropertyChanging();
					this._sshhr = value;
					this.SendPropertyChanged("sshhr");
					this.OnsshhrChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that assigning null to ssharh marks this row for deletion when
		/// changes are submitted; DeleteRule describes the CASCADE rule in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ssharh_formatrow", Storage="_ssharh", ThisKey="sshhr,code,FType", OtherKey="sshhr,code,t_cc", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ssharh ssharh
		{
			get
			{
				return this._ssharh.Entity;
			}
			set
			{
				ssharh previousValue = this._ssharh.Entity;
				// True for a different parent or for the first assignment, so even assigning the
				// current value once marks the reference assigned.
				if (((previousValue != value) 
							|| (this._ssharh.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's formatrows drops this
						// row, so during that removal the row already points nowhere.
						this._ssharh.Entity = null;
						previousValue.formatrows.Remove(this);
					}
					this._ssharh.Entity = value;
					if ((value != null))
					{
						// Add runs after the reference is set, and the parent's key is then copied
						// straight into the fields, bypassing the guarded setters that would now
						// throw; a ssharh with code 5 and t_cc "c" gives code 5 and FType "c".
						value.formatrows.Add(this);
						this._sshhr = value.sshhr;
						this._code = value.code;
						this._FType = value.t_cc;
					}
					else
					{
						// Detaching leaves code at 0 and sshhr and FType at null.
						this._sshhr = default(string);
						this._code = default(decimal);
						this._FType = default(string);
					}
					// One PropertyChanged is raised, for ssharh only; no events fire for the three
					// key fields copied above.
					this.SendPropertyChanged("ssharh");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is subscribed.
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
