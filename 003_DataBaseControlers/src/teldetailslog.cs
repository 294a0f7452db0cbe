using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace DataBaseControlers
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.teldetailslog")]
	public class teldetailslog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _telDetailsId;
		
		private string _BirthDate;
		
		private string _MarriageDate;
		
		private string _SpouseBirthDate;
		
		private string _Bairn1BirthDate;
		
		private string _Bairn2BirthDate;
		
		private string _Bairn3BirthDate;
		
		private string _Bairn4BirthDate;
		
		private string _Bairn5BirthDate;
		
		private string _Bairn6BirthDate;
		
		private string _cardNumber;
		
		private long _Event_ID;
		
		private System.Data.Linq.EntityRef<tblevent> _tblevent;

		
		public teldetailslog()
		{
            this._tblevent = default(System.Data.Linq.EntityRef<tblevent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_After", DbType="BigInt NOT NULL")]
		public long Event_After
		{
			get
			{
				return this._Event_After;
			}
			set
			{
                if ((this._Event_After != value))
				{
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventRow_After", DbType="Int NOT NULL")]
		public int EventRow_After
		{
			get
			{
				return this._EventRow_After;
			}
			set
			{
				if ((this._EventRow_After != value))
				{
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int NOT NULL")]
		public int Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telDetailsId", DbType="BigInt NOT NULL")]
		public long telDetailsId
		{
			get
			{
				return this._telDetailsId;
			}
			set
			{
				if ((this._telDetailsId != value))
				{
					this.SendPropertyChanging();
					this._telDetailsId = value;
					this.SendPropertyChanged("telDetailsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				if ((this._BirthDate != value))
				{
					this.SendPropertyChanging();
					this._BirthDate = value;
					this.SendPropertyChanged("BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarriageDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MarriageDate
		{
			get
			{
				return this._MarriageDate;
			}
			set
			{
				if ((this._MarriageDate != value))
				{
					this.SendPropertyChanging();
					this._MarriageDate = value;
					this.SendPropertyChanged("MarriageDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpouseBirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string SpouseBirthDate
		{
			get
			{
				return this._SpouseBirthDate;
			}
			set
			{
				if ((this._SpouseBirthDate != value))
				{
					this.SendPropertyChanging();
					this._SpouseBirthDate = value;
					this.SendPropertyChanged("SpouseBirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn1BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Bairn1BirthDate
		{
			get
			{
				return this._Bairn1BirthDate;
			}
			set
			{
				if ((this._Bairn1BirthDate != value))
				{
					this.SendPropertyChanging();
					this._Bairn1BirthDate = value;
					this.SendPropertyChanged("Bairn1BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn2BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Bairn2BirthDate
		{
			get
			{
				return this._Bairn2BirthDate;
			}
			set
			{
				if ((this._Bairn2BirthDate != value))
				{
					this.SendPropertyChanging();
					this._Bairn2BirthDate = value;
					this.SendPropertyChanged("Bairn2BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn3BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Bairn3BirthDate
		{
			get
			{
				return this._Bairn3BirthDate;
			}
			set
			{
				if ((this._Bairn3BirthDate != value))
				{
					this.SendPropertyChanging();
					this._Bairn3BirthDate = value;
					this.SendPropertyChanged("Bairn3BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn4BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Bairn4BirthDate
		{
			get
			{
				return this._Bairn4BirthDate;
			}
			set
			{
				if ((this._Bairn4BirthDate != value))
				{
					this.SendPropertyChanging();
					this._Bairn4BirthDate = value;
					this.SendPropertyChanged("Bairn4BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn5BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Bairn5BirthDate
		{
			get
			{
				return this._Bairn5BirthDate;
			}
			set
			{
				if ((this._Bairn5BirthDate != value))
				{
					this.SendPropertyChanging();
					this._Bairn5BirthDate = value;
					this.SendPropertyChanged("Bairn5BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn6BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Bairn6BirthDate
		{
			get
			{
				return this._Bairn6BirthDate;
			}
			set
			{
				if ((this._Bairn6BirthDate != value))
				{
					this.SendPropertyChanging();
					this._Bairn6BirthDate = value;
					this.SendPropertyChanged("Bairn6BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardNumber", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string cardNumber
		{
			get
			{
				return this._cardNumber;
			}
			set
			{
				if ((this._cardNumber != value))
				{
					this.SendPropertyChanging();
					this._cardNumber = value;
					this.SendPropertyChanged("cardNumber");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long Event_ID
		{
			get
			{
				return this._Event_ID;
			}
			set
			{
				if ((this._Event_ID != value))
				{
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_teldetailslog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblevent.Entity = null;
						previousValue.teldetailslogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.teldetailslogs.Add(this);
						this._Event_After = value.Event_ID;
					}
					else
					{
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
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
