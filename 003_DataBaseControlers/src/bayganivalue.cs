/*
 * Maps one row of dbo.bayganivalue: a database-generated ID, two text columns, a user number, an
 * optional image and two integer keys. Only ChktxtBox_ID is tied to an association, tblchktxtbox,
 * which matches on that parent's own ChktxtBox_ID column rather than an ID; BayganiList_ID is a
 * plain column with no reference kept in step. Every setter skips equal values and otherwise wraps
 * the store in PropertyChanging and PropertyChanged, which a LINQ to SQL change tracker uses to
 * snapshot the old value. The tblchktxtbox setter moves this row between the old and new parent's
 * bayganivalues collections and copies the parent's key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.bayganivalue")]
	public partial class bayganivalue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _BayganiList_ID;
		
		private int _ChktxtBox_ID;
		
		private string _Value;
		
		private long _User_ID;
		
		private System.Data.Linq.Binary _image;
		
		private string _Txt;
		
		private EntityRef<tblchktxtbox> _tblchktxtbox;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnBayganiList_IDChanging(int value);
		partial void OnBayganiList_IDChanged();
		partial void OnChktxtBox_IDChanging(int value);
		partial void OnChktxtBox_IDChanged();
		partial void OnValueChanging(string value);
		partial void OnValueChanged();
		partial void OnUser_IDChanging(long value);
		partial void OnUser_IDChanged();
		partial void OnimageChanging(System.Data.Linq.Binary value);
		partial void OnimageChanged();
		partial void OnTxtChanging(string value);
		partial void OnTxtChanged();
		#endregion
		
		public bayganivalue()
		{
			this._tblchktxtbox = default(EntityRef<tblchktxtbox>);
			OnCreated();
		}
		
		/// <summary>
		/// Filled by the database: IsDbGenerated with AutoSync.OnInsert means the value stays 0 on
		/// a new object until the insert is submitted. The generated identity is then read back
		/// into this property.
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
		
		/// <summary>
		/// No association guards this key, so it can be set at any time without the exception the
		/// ChktxtBox_ID setter can throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BayganiList_ID", DbType="Int NOT NULL")]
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
					this.OnBayganiList_IDChanging(value);
					this.SendPropertyChanging();
					this._BayganiList_ID = value;
					this.SendPropertyChanged("BayganiList_ID");
					this.OnBayganiList_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChktxtBox_ID", DbType="Int NOT NULL")]
		public int ChktxtBox_ID
		{
			get
			{
				return this._ChktxtBox_ID;
			}
			set
			{
				if ((this._ChktxtBox_ID != value))
				{
					// Once tblchktxtbox has been loaded or assigned, a direct key change throws;
					// the tblchktxtbox setter writes the field itself instead.
					if (this._tblchktxtbox.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChktxtBox_IDChanging(value);
					this.SendPropertyChanging();
					this._ChktxtBox_ID = value;
					this.SendPropertyChanged("ChktxtBox_ID");
					this.OnChktxtBox_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as NVarChar(MAX) NOT NULL with CanBeNull=false, so the mapping treats null as not
		/// allowed for this column; Txt below follows the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL")]
		public long User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update,
		/// so a changed image in the database does not by itself cause an update conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary image
		{
			get
			{
				return this._image;
			}
			set
			{
				if ((this._image != value))
				{
					this.OnimageChanging(value);
					this.SendPropertyChanging();
					this._image = value;
					this.SendPropertyChanged("image");
					this.OnimageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this.OnTxtChanging(value);
					this.SendPropertyChanging();
					this._Txt = value;
					this.SendPropertyChanged("Txt");
					this.OnTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktxtbox_bayganivalue", Storage="_tblchktxtbox", ThisKey="ChktxtBox_ID", OtherKey="ChktxtBox_ID", IsForeignKey=true)]
		public tblchktxtbox tblchktxtbox
		{
			get
			{
				return this._tblchktxtbox.Entity;
			}
			set
			{
				tblchktxtbox previousValue = this._tblchktxtbox.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null on
				// a fresh object sets ChktxtBox_ID to 0 and marks the reference assigned.
				if (((previousValue != value) 
							|| (this._tblchktxtbox.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchktxtbox.Entity = null;
						previousValue.bayganivalues.Remove(this);
					}
					this._tblchktxtbox.Entity = value;
					if ((value != null))
					{
						value.bayganivalues.Add(this);
						// Copies the parent's ChktxtBox_ID, not an ID, because the association
						// matches on that column; for a parent whose ChktxtBox_ID is 12, this
						// row's key becomes 12.
						this._ChktxtBox_ID = value.ChktxtBox_ID;
					}
					else
					{
						this._ChktxtBox_ID = default(int);
					}
					this.SendPropertyChanged("tblchktxtbox");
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
