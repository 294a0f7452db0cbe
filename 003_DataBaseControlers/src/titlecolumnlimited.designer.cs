using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;

namespace DataBaseControlers {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.titlecolumnlimited")]
	public partial class titlecolumnlimited : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _User_ID;
		
		private decimal _Title_Code;
		
		private int _columnID;
		
		private byte _limit;
		
		private EntityRef<user> _user;
		
		private EntityRef<title> _title;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnUser_IDChanging(long value);
		partial void OnUser_IDChanged();
		partial void OnTitle_CodeChanging(decimal value);
		partial void OnTitle_CodeChanged();
		partial void OncolumnIDChanging(int value);
		partial void OncolumnIDChanged();
		partial void OnlimitChanging(byte value);
		partial void OnlimitChanged();
		#endregion

		public titlecolumnlimited()
		{
			this._user = default(EntityRef<user>);
			this._title = default(EntityRef<title>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_columnID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int columnID
		{
			get
			{
				return this._columnID;
			}
			set
			{
				if ((this._columnID != value))
				{
					this.OncolumnIDChanging(value);
					this.SendPropertyChanging();
					this._columnID = value;
					this.SendPropertyChanged("columnID");
					this.OncolumnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_limit", DbType="TinyInt NOT NULL")]
		public byte limit
		{
			get
			{
				return this._limit;
			}
			set
			{
				if ((this._limit != value))
				{
					this.OnlimitChanging(value);
					this.SendPropertyChanging();
					this._limit = value;
					this.SendPropertyChanged("limit");
					this.OnlimitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_titlecolumnlimited", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.titlecolumnlimiteds.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.titlecolumnlimiteds.Add(this);
						this._User_ID = value.ID;
					}
					else
					{
						this._User_ID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titlecolumnlimited", Storage="_title", ThisKey="Title_Code", OtherKey="Code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.titlecolumnlimiteds.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.titlecolumnlimiteds.Add(this);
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
