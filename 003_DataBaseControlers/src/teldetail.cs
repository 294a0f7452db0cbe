/*
 * Maps one row of the dbo.teldetails table to an object that LINQ to SQL can track and that a UI
 * can bind to. The row holds string date fields, a card number, event columns and a link to a tel.
 * Every column setter runs the same steps: a partial Changing hook, PropertyChanging, the field
 * write, PropertyChanged, then a partial Changed hook. It does nothing when the new value equals
 * the old one. The tel property and telDetailsId share one value: telDetailsId is both the primary
 * key and the foreign key, so once tel is loaded or assigned the key can change only through tel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Linq.Expressions;



namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.teldetails")]
	public partial class teldetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no object is allocated per change; listeners learn only that this object is about to
		/// change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private long _recIndex;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		/// <summary>
		/// Holder for the associated tel row; its HasLoadedOrAssignedValue flag decides whether
		/// telDetailsId may still be set directly.
		/// </summary>
		private EntityRef<tel> _tel;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: any that has no body in another part of this partial class is dropped by
		/// the compiler together with its calls, so it costs nothing unless written.
		/// </summary>
		partial void OnCreated();
		partial void OntelDetailsIdChanging(long value);
		partial void OntelDetailsIdChanged();
		partial void OnBirthDateChanging(string value);
		partial void OnBirthDateChanged();
		partial void OnMarriageDateChanging(string value);
		partial void OnMarriageDateChanged();
		partial void OnSpouseBirthDateChanging(string value);
		partial void OnSpouseBirthDateChanged();
		partial void OnBairn1BirthDateChanging(string value);
		partial void OnBairn1BirthDateChanged();
		partial void OnBairn2BirthDateChanging(string value);
		partial void OnBairn2BirthDateChanged();
		partial void OnBairn3BirthDateChanging(string value);
		partial void OnBairn3BirthDateChanged();
		partial void OnBairn4BirthDateChanging(string value);
		partial void OnBairn4BirthDateChanged();
		partial void OnBairn5BirthDateChanging(string value);
		partial void OnBairn5BirthDateChanged();
		partial void OnBairn6BirthDateChanging(string value);
		partial void OnBairn6BirthDateChanged();
		partial void OncardNumberChanging(string value);
		partial void OncardNumberChanged();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		#endregion
		
		public teldetail()
		{
			// The association holder is reset before OnCreated runs, so a hook body sees an
			// unloaded, empty tel.
			this._tel = default(EntityRef<tel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telDetailsId", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long telDetailsId
		{
			get
			{
				return this._telDetailsId;
			}
			set
			{
				// Assigning the current value is a no-op: no hooks run and no events fire, so a
				// change tracker does not see the row as modified.
				if ((this._telDetailsId != value))
				{
					// Once tel is set, the key mirrors tel.telId; changing it here would split the
					// two, so it throws instead, and the link must be moved by setting the tel
					// property.
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OntelDetailsIdChanging(value);
					// Raised before the field is written so a change tracker can record the
					// original value first; raising it after the assignment would lose that
					// snapshot.
					this.SendPropertyChanging();
					this._telDetailsId = value;
					this.SendPropertyChanged("telDetailsId");
					this.OntelDetailsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither null nor length; the ten-character, non-null limit in the
		/// mapping is left to the database when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				// String != compares content, so setting an equal string held in a different
				// instance raises no events.
				if ((this._BirthDate != value))
				{
					this.OnBirthDateChanging(value);
					this.SendPropertyChanging();
					this._BirthDate = value;
					this.SendPropertyChanged("BirthDate");
					this.OnBirthDateChanged();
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
					this.OnMarriageDateChanging(value);
					this.SendPropertyChanging();
					this._MarriageDate = value;
					this.SendPropertyChanged("MarriageDate");
					this.OnMarriageDateChanged();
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
					this.OnSpouseBirthDateChanging(value);
					this.SendPropertyChanging();
					this._SpouseBirthDate = value;
					this.SendPropertyChanged("SpouseBirthDate");
					this.OnSpouseBirthDateChanged();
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
					this.OnBairn1BirthDateChanging(value);
					this.SendPropertyChanging();
					this._Bairn1BirthDate = value;
					this.SendPropertyChanged("Bairn1BirthDate");
					this.OnBairn1BirthDateChanged();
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
					this.OnBairn2BirthDateChanging(value);
					this.SendPropertyChanging();
					this._Bairn2BirthDate = value;
					this.SendPropertyChanged("Bairn2BirthDate");
					this.OnBairn2BirthDateChanged();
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
					this.OnBairn3BirthDateChanging(value);
					this.SendPropertyChanging();
					this._Bairn3BirthDate = value;
					this.SendPropertyChanged("Bairn3BirthDate");
					this.OnBairn3BirthDateChanged();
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
					this.OnBairn4BirthDateChanging(value);
					this.SendPropertyChanging();
					this._Bairn4BirthDate = value;
					this.SendPropertyChanged("Bairn4BirthDate");
					this.OnBairn4BirthDateChanged();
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
					this.OnBairn5BirthDateChanging(value);
					this.SendPropertyChanging();
					this._Bairn5BirthDate = value;
					this.SendPropertyChanged("Bairn5BirthDate");
					this.OnBairn5BirthDateChanged();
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
					this.OnBairn6BirthDateChanging(value);
					this.SendPropertyChanging();
					this._Bairn6BirthDate = value;
					this.SendPropertyChanged("Bairn6BirthDate");
					this.OnBairn6BirthDateChanged();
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
					this.OncardNumberChanging(value);
					this.SendPropertyChanging();
					this._cardNumber = value;
					this.SendPropertyChanged("cardNumber");
					this.OncardNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Identity column filled by the database; with AutoSync.Always, LINQ to SQL reads it back
		/// into this field after insert and update, overwriting anything assigned here.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one link keyed telDetailsId to telId; because DeleteOnNull is set, setting tel to
		/// null marks this row for deletion at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_teldetail", Storage="_tel", ThisKey="telDetailsId", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				// The body also runs when nothing was ever loaded or assigned, even if both values
				// are null; for example, a new object with telDetailsId 5 that is given tel = null
				// ends with telDetailsId 0.
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared first, then the old tel's teldetail is set to null,
						// so neither object still names the other.
						this._tel.Entity = null;
						previousValue.teldetail = null;
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						// The back-reference is set so the new tel and this object point at each
						// other.
						value.teldetail = this;
						// The key is written to the field, not through telDetailsId, because that
						// setter would throw now that _tel holds a value.
						this._telDetailsId = value.telId;
					}
					else
					{
						// With no tel, the key falls back to 0.
						this._telDetailsId = default(long);
					}
					this.SendPropertyChanged("tel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when there is a subscriber; it reuses the static empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// New arguments are built on each call so listeners receive the exact property name, such
		/// as BirthDate.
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
#pragma warning restore 1591
