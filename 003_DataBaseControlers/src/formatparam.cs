/*
 * Maps a dbo.formatparam row to a tracked object whose primary key combines code, FType, param and
 * sshhr. Three of those columns (sshhr, code and FType) also form a composite foreign key to a
 * ssharh row, matched against its sshhr, code and t_cc. While the ssharh reference is neither
 * loaded nor assigned, those three properties can be set one by one. After that, only the ssharh
 * property may change them; it writes all three together and moves this row between the parents'
 * formatparams collections.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.formatparam")]
	public partial class formatparam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event from this class carries this shared argument with no
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _code;
		
		private string _FType;
		
		private string _param;
		
		private string _nameParam;
		
		private decimal _TypeParam;
		
		private string _sshhr;

		private EntityRef<ssharh> _ssharh;

		#region Extensibility Method Definitions
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OncodeChanging(decimal value);
		partial void OncodeChanged();
		partial void OnFTypeChanging(string value);
		partial void OnFTypeChanged();
		partial void OnparamChanging(string value);
		partial void OnparamChanged();
		partial void OnnameParamChanging(string value);
		partial void OnnameParamChanged();
		partial void OnTypeParamChanging(decimal value);
		partial void OnTypeParamChanged();
		partial void OnsshhrChanging(string value);
		partial void OnsshhrChanged();
		#endregion

		public formatparam()
		{
			// Starts unassigned, so code, FType and sshhr stay writable until a ssharh is loaded
			// or assigned.
			this._ssharh = default(EntityRef<ssharh>);
		}
		
		/// <summary>
		/// An identity column outside the primary key; the client never supplies it, and
		/// AutoSync.Always reads it back from the database after each insert and update.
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
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,0), a whole number of up to six digits; part of both the primary key and the
		/// ssharh key.
		/// </summary>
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
					// Each of the three ssharh key columns is locked once the reference has been
					// loaded or assigned; change them through ssharh instead.
					if (this._ssharh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeChanging(value);
					// Sent before the write so a listener can still record the old value.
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
		/// In the primary key but not in the ssharh key, so it stays writable whatever the
		/// reference holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_param", DbType="NVarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string param
		{
			get
			{
				return this._param;
			}
			set
			{
				if ((this._param != value))
				{
					this.OnparamChanging(value);
					this.SendPropertyChanging();
					this._param = value;
					this.SendPropertyChanged("param");
					this.OnparamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameParam", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string nameParam
		{
			get
			{
				return this._nameParam;
			}
			set
			{
				if ((this._nameParam != value))
				{
					this.OnnameParamChanging(value);
					this.SendPropertyChanging();
					this._nameParam = value;
					this.SendPropertyChanged("nameParam");
					this.OnnameParamChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) allows a single digit, from -9 to 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeParam", DbType="Decimal(1,0) NOT NULL")]
		public decimal TypeParam
		{
			get
			{
				return this._TypeParam;
			}
			set
			{
				if ((this._TypeParam != value))
				{
					this.OnTypeParamChanging(value);
					this.SendPropertyChanging();
					this._TypeParam = value;
					this.SendPropertyChanged("TypeParam");
					this.OnTypeParamChanged();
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
		/// With DeleteOnNull, setting ssharh to null marks this row for deletion when changes are
		/// submitted; DeleteRule describes the CASCADE delete on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ssharh_formatparam", Storage="_ssharh", ThisKey="sshhr,code,FType", OtherKey="sshhr,code,t_cc", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ssharh ssharh
		{
			get
			{
				return this._ssharh.Entity;
			}
			set
			{
				ssharh previousValue = this._ssharh.Entity;
				// Also lets the first assignment through when it equals the current value, so the
				// reference becomes marked assigned.
				if (((previousValue != value) 
							|| (this._ssharh.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ssharh.Entity = null;
						previousValue.formatparams.Remove(this);
					}
					this._ssharh.Entity = value;
					if ((value != null))
					{
						value.formatparams.Add(this);
						// Copies the whole parent key, with FType taking the parent's t_cc: a
						// ssharh with sshhr "a", code 12 and t_cc "b" gives this row sshhr "a",
						// code 12 and FType "b".
						this._sshhr = value.sshhr;
						this._code = value.code;
						this._FType = value.t_cc;
					}
					else
					{
						// A null parent resets all three key columns: sshhr and FType to null, and
						// code to 0.
						this._sshhr = default(string);
						this._code = default(decimal);
						this._FType = default(string);
					}
					// Only ssharh is announced; the three key fields written above raise no events
					// of their own.
					this.SendPropertyChanged("ssharh");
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
		
		/// <summary>
		/// Raises PropertyChanged with the property's name, creating new arguments each time; with
		/// no subscriber, nothing happens.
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
