/*
 * Maps dbo.useconcourse rows, keyed jointly by TelID and code, where each key is also a foreign
 * key: TelID to a tel's telId and code to a concourse's code. The tel and concourse reference
 * properties keep both sides in step. Setting one removes this object from the old parent's
 * useconcourses, adds it to the new parent's useconcourses and copies the parent's key into the
 * matching field. The scalar key setters refuse a change once the matching reference has been
 * loaded or assigned, so a key and its reference cannot disagree.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.useconcourse")]
	public partial class useconcourse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TelID;
		
		private decimal _code;
		
		private EntityRef<concourse> _concourse;
		
		private EntityRef<tel> _tel;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnTelIDChanging(long value);
		partial void OnTelIDChanged();
		partial void OncodeChanging(decimal value);
		partial void OncodeChanged();
		#endregion
		
		public useconcourse()
		{
			// Both EntityRefs start empty, so HasLoadedOrAssignedValue is false and the key
			// setters accept changes until a reference is loaded or set.
			this._concourse = default(EntityRef<concourse>);
			this._tel = default(EntityRef<tel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long TelID
		{
			get
			{
				return this._TelID;
			}
			set
			{
				if ((this._TelID != value))
				{
					// For example, after tel is set to a tel whose telId is 5, assigning TelID = 7
					// throws ForeignKeyReferenceAlreadyHasValueException. Assigning TelID = 5 does
					// not throw, because equal values never reach this check.
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTelIDChanging(value);
					this.SendPropertyChanging();
					this._TelID = value;
					this.SendPropertyChanged("TelID");
					this.OnTelIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._concourse.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="concourse_useconcourse", Storage="_concourse", ThisKey="code", OtherKey="code", IsForeignKey=true)]
		public concourse concourse
		{
			get
			{
				return this._concourse.Entity;
			}
			set
			{
				concourse previousValue = this._concourse.Entity;
				// The second condition lets the first assignment run its body even when the new
				// value equals the current one, for example null on a fresh object.
				if (((previousValue != value) 
							|| (this._concourse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._concourse.Entity = null;
						previousValue.useconcourses.Remove(this);
					}
					this._concourse.Entity = value;
					if ((value != null))
					{
						value.useconcourses.Add(this);
						// The setter writes _code directly instead of going through code, whose
						// HasLoadedOrAssignedValue check would throw now that the reference is
						// assigned. Setting the reference to null resets _code to 0.
						this._code = value.code;
					}
					else
					{
						this._code = default(decimal);
					}
					this.SendPropertyChanged("concourse");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that setting tel to null, which also zeroes _TelID below, has
		/// LINQ to SQL delete this row on submit instead of keeping it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_useconcourse", Storage="_tel", ThisKey="TelID", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						previousValue.useconcourses.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.useconcourses.Add(this);
						// Copying telId into _TelID keeps the key column equal to the referenced
						// tel, because the TelID setter is locked once _tel holds a value.
						this._TelID = value.telId;
					}
					else
					{
						this._TelID = default(long);
					}
					this.SendPropertyChanged("tel");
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
