/*
 * Maps rows of dbo.dastechek for LINQ to SQL and raises change notifications so a DataContext can
 * track edits. Each mapped setter does nothing when the value is unchanged. Otherwise it runs the
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * runs the Changed hook. A row is keyed by CodeBank and Serial together, and CodeBank also ties it
 * to one hesab, whose code the hesab property copies in. Warnings about missing XML doc comments
 * are turned off for the file.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dastechek")]
	public partial class dastechek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, so PropertyChanging listeners are
		/// not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _CodeBank;
		
		private string _Serial;
		
		private string _DateDaryaft;
		
		private string _ShomareHesab;
		
		private decimal _ShomareAval;
		
		private decimal _ShomareAkhar;

		/// <summary>
		/// Lazy reference to the parent hesab; its HasLoadedOrAssignedValue decides whether
		/// CodeBank may still be set directly.
		/// </summary>
		private EntityRef<hesab> _hesab;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks without a body here; a call to one does something only if another part of
		/// this class implements it.
		/// </summary>
		partial void OnCreated();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnCodeBankChanging(decimal value);
		partial void OnCodeBankChanged();
		partial void OnSerialChanging(string value);
		partial void OnSerialChanged();
		partial void OnDateDaryaftChanging(string value);
		partial void OnDateDaryaftChanged();
		partial void OnShomareHesabChanging(string value);
		partial void OnShomareHesabChanged();
		partial void OnShomareAvalChanging(decimal value);
		partial void OnShomareAvalChanged();
		partial void OnShomareAkharChanging(decimal value);
		partial void OnShomareAkharChanged();
		#endregion

        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL neither loads nor saves it; it starts as an empty
        /// string.
        /// </summary>
        public string Onvan { get { return onvan; } set { onvan = value; } }
        string onvan = string.Empty;

        /// <summary>
        /// Starts with an empty hesab reference, and OnCreated runs last.
        /// </summary>
        public dastechek()
		{
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity column filled by the database; AutoSync.Always makes LINQ to SQL read the value
		/// back after inserts and updates.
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
		/// One half of the composite key, and also the foreign key matched against hesab.code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeBank", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal CodeBank
		{
			get
			{
				return this._CodeBank;
			}
			set
			{
				if ((this._CodeBank != value))
				{
					// Once a hesab is loaded or assigned, changing CodeBank directly throws
					// ForeignKeyReferenceAlreadyHasValueException. Change the hesab property
					// instead, since it rewrites the key itself.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeBankChanging(value);
					this.SendPropertyChanging();
					this._CodeBank = value;
					this.SendPropertyChanged("CodeBank");
					this.OnCodeBankChanged();
				}
			}
		}
		
		/// <summary>
		/// Other half of the key: at most 15 characters and never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(15) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.OnSerialChanging(value);
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
					this.OnSerialChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as text of up to 10 characters, not as a date type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateDaryaft", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DateDaryaft
		{
			get
			{
				return this._DateDaryaft;
			}
			set
			{
				if ((this._DateDaryaft != value))
				{
					this.OnDateDaryaftChanging(value);
					this.SendPropertyChanging();
					this._DateDaryaft = value;
					this.SendPropertyChanged("DateDaryaft");
					this.OnDateDaryaftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShomareHesab", DbType="NVarChar(24) NOT NULL", CanBeNull=false)]
		public string ShomareHesab
		{
			get
			{
				return this._ShomareHesab;
			}
			set
			{
				if ((this._ShomareHesab != value))
				{
					this.OnShomareHesabChanging(value);
					this.SendPropertyChanging();
					this._ShomareHesab = value;
					this.SendPropertyChanged("ShomareHesab");
					this.OnShomareHesabChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers only; nothing here ties it to ShomareAkhar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShomareAval", DbType="Decimal(18,0) NOT NULL")]
		public decimal ShomareAval
		{
			get
			{
				return this._ShomareAval;
			}
			set
			{
				if ((this._ShomareAval != value))
				{
					this.OnShomareAvalChanging(value);
					this.SendPropertyChanging();
					this._ShomareAval = value;
					this.SendPropertyChanged("ShomareAval");
					this.OnShomareAvalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShomareAkhar", DbType="Decimal(18,0) NOT NULL")]
		public decimal ShomareAkhar
		{
			get
			{
				return this._ShomareAkhar;
			}
			set
			{
				if ((this._ShomareAkhar != value))
				{
					this.OnShomareAkharChanging(value);
					this.SendPropertyChanging();
					this._ShomareAkhar = value;
					this.SendPropertyChanged("ShomareAkhar");
					this.OnShomareAkharChanged();
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no one subscribes; otherwise it sends the shared empty-name args.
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

        /// <summary>
        /// Many-to-one link that matches this row's CodeBank against hesab.code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_dastechek", Storage="_hesab", ThisKey="CodeBank", OtherKey="code", IsForeignKey=true)]
        public hesab hesab
        {
            get
            {
                return this._hesab.Entity;
            }
            set
            {
                hesab previousValue = this._hesab.Entity;
                // Also runs when the reference was never loaded or assigned, so a first assignment
                // goes through even when the value equals the current one.
                if (((previousValue != value)
                            || (this._hesab.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Clears Entity first, then removes this row from the old parent's dastecheks,
                    // so both sides drop the link.
                    if ((previousValue != null))
                    {
                        this._hesab.Entity = null;
                        previousValue.dastecheks.Remove(this);
                    }
                    this._hesab.Entity = value;
                    if ((value != null))
                    {
                        value.dastecheks.Add(this);
                        // Writes the backing field instead of CodeBank, because CodeBank's setter
                        // would throw now that the reference has a value; no CodeBank change event
                        // is raised.
                        this._CodeBank = value.code;
                    }
                    else
                    {
                        // A null parent resets the key to 0.
                        this._CodeBank = default(decimal);
                    }
                    this.SendPropertyChanged("hesab");
                }
            }
        }
	}
}
#pragma warning restore 1591
