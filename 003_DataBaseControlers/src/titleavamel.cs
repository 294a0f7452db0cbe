/*
 * Maps dbo.titleavamel rows that link one avamel, one title and one user, with Avamel_ID and
 * Title_Code together forming the primary key. Each key column is paired with an EntityRef
 * association, and once that reference is loaded or assigned the key setter throws. Changes must
 * then go through the association setter. It unlinks this row from the old parent's titleavamels
 * collection, links it into the new parent's collection and copies the parent's key into the
 * backing field. Every setter raises PropertyChanging before writing and PropertyChanged after,
 * for LINQ to SQL change tracking.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	/// <summary>
	/// اسناد عوامل عنوان حسابداری
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.titleavamel")]
	public partial class titleavamel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnAvamel_IDChanging(int value);
		partial void OnAvamel_IDChanged();
		partial void OnTitle_CodeChanging(decimal value);
		partial void OnTitle_CodeChanged();
		partial void OnUser_IDChanging(long value);
		partial void OnUser_IDChanged();
		#endregion
		
		
		/// <summary>
		/// These key fields are written both by the scalar setters and directly by the association
		/// setters.
		/// </summary>
		private int _Avamel_ID;
		
		private decimal _Title_Code;
		
		private long _User_ID;
		
		private EntityRef<avamel> _avamel;
		
		private EntityRef<user> _user;
		
		private EntityRef<title> _title;

		public titleavamel()
		{
			// The explicit default marks each reference as neither loaded nor assigned, which lets
			// the key setters run freely until a reference is used.
			this._avamel = default(EntityRef<avamel>);
			this._user = default(EntityRef<user>);
			this._title = default(EntityRef<title>);
			OnCreated();
		}
		/// <summary>
		/// کد نامه عملیاتی عامل حسابداری
		/// </summary>
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Avamel_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Avamel_ID
		{
			get
			{
				return this._Avamel_ID;
			}
			set
			{
				if ((this._Avamel_ID != value))
				{
					// Once the avamel reference has been loaded or set, changing only the key
					// would leave the key and the object disagreeing. The setter therefore throws
					// ForeignKeyReferenceAlreadyHasValueException; assign the avamel property
					// instead.
					if (this._avamel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAvamel_IDChanging(value);
					this.SendPropertyChanging();
					this._Avamel_ID = value;
					this.SendPropertyChanged("Avamel_ID");
					this.OnAvamel_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// کد عنوان حسابداری
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title_Code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Title_Code
		{
			get
			{
				return this._Title_Code;
			}
			set
			{
				if ((this._Title_Code != value))
				{
					if (this._title.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTitle_CodeChanging(value);
					this.SendPropertyChanging();
					this._Title_Code = value;
					this.SendPropertyChanged("Title_Code");
					this.OnTitle_CodeChanged();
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
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="avamel_titleavamel", Storage="_avamel", ThisKey="Avamel_ID", OtherKey="ID", IsForeignKey=true)]
		public avamel avamel
		{
			get
			{
				return this._avamel.Entity;
			}
			set
			{
				avamel previousValue = this._avamel.Entity;
				// The second test lets a first assignment run even when it equals the current
				// value, such as null on a new row, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._avamel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old parent's collection
						// calls back into this setter, that call finds null equal to null on an
						// assigned reference and does nothing.
						this._avamel.Entity = null;
						previousValue.titleavamels.Remove(this);
					}
					this._avamel.Entity = value;
					if ((value != null))
					{
						value.titleavamels.Add(this);
						// The key is written to the field, not through Avamel_ID. The key's
						// partial hooks and its PropertyChanged event do not run and the
						// foreign-key lock is not hit; only the avamel event is raised.
						this._Avamel_ID = value.ID;
					}
					else
					{
						// Clearing the parent resets the key: setting avamel to null on a row with
						// Avamel_ID 7 leaves Avamel_ID at 0.
						this._Avamel_ID = default(int);
					}
					this.SendPropertyChanged("avamel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_titleavamel", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.titleavamels.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.titleavamels.Add(this);
						this._User_ID = value.ID;
					}
					else
					{
						// As with avamel, a null user resets User_ID to 0.
						this._User_ID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titleavamel", Storage="_title", ThisKey="Title_Code", OtherKey="Code", IsForeignKey=true)]
		public title title
		{
			get
			{
				return this._title.Entity;
			}
			set
			{
				title previousValue = this._title.Entity;
				if (((previousValue != value) 
							|| (this._title.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._title.Entity = null;
						previousValue.titleavamels.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.titleavamels.Add(this);
						// Title_Code takes the new title's Code, so a title with Code 1203 sets
						// Title_Code to 1203.
						this._Title_Code = value.Code;
					}
					else
					{
						this._Title_Code = default(decimal);
					}
					this.SendPropertyChanged("title");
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
