/*
 * Maps dbo.thronghesab rows, keyed by tCode, and exposes the hesabmandeh rows whose CThrongHesab
 * equals that key as an EntitySet. The constructor builds the set with attach and detach
 * callbacks. Adding a child through the collection points the child's thronghesab reference at
 * this object, and removing one clears that reference. Scalar setters follow the same guarded
 * sequence of Changing, write and Changed that change tracking relies on.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	/// <summary>
	/// طرف های هر حساب در حسابداری شرکت
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.thronghesab")]
	public partial class thronghesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _tCode;
		
		private string _tOnvan;
		
		private string _Corps;
		
		/// <summary>
		/// This set is created once in the constructor and never replaced; the hesabmandehs setter
		/// only moves items into it.
		/// </summary>
		private EntitySet<hesabmandeh> _hesabmandehs;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OntCodeChanging(decimal value);
		partial void OntCodeChanged();
		partial void OntOnvanChanging(string value);
		partial void OntOnvanChanged();
		partial void OnCorpsChanging(string value);
		partial void OnCorpsChanged();
		#endregion
		
		public thronghesab()
		{
			// The set is built before OnCreated so that a partial OnCreated body already sees a
			// usable collection.
			this._hesabmandehs = new EntitySet<hesabmandeh>(new Action<hesabmandeh>(this.attach_hesabmandehs), new Action<hesabmandeh>(this.detach_hesabmandehs));
			OnCreated();
		}

		/// <summary>
		/// کد طرف حسابداری
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tCode", DbType="Decimal(3,0) NOT NULL", IsPrimaryKey=true)]
		public decimal tCode
		{
			get
			{
				return this._tCode;
			}
			set
			{
				// The column is Decimal(3,0), so only whole values of at most three digits fit in
				// the database; this setter does not check the range.
				if ((this._tCode != value))
				{
					this.OntCodeChanging(value);
					this.SendPropertyChanging();
					this._tCode = value;
					this.SendPropertyChanged("tCode");
					this.OntCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// نام طرف حسابداری
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tOnvan", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string tOnvan
		{
			get
			{
				return this._tOnvan;
			}
			set
			{
				if ((this._tOnvan != value))
				{
					this.OntOnvanChanging(value);
					this.SendPropertyChanging();
					this._tOnvan = value;
					this.SendPropertyChanged("tOnvan");
					this.OntOnvanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Corps", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string Corps
		{
			get
			{
				return this._Corps;
			}
			set
			{
				if ((this._Corps != value))
				{
					this.OnCorpsChanging(value);
					this.SendPropertyChanging();
					this._Corps = value;
					this.SendPropertyChanged("Corps");
					this.OnCorpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="thronghesab_hesabmandeh", Storage="_hesabmandehs", ThisKey="tCode", OtherKey="CThrongHesab")]
		public EntitySet<hesabmandeh> hesabmandehs
		{
			get
			{
				return this._hesabmandehs;
			}
			set
			{
				// Assign replaces the current contents with the given items, so the detach and
				// attach callbacks below run for the children that are removed and added.
				this._hesabmandehs.Assign(value);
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
		
		private void attach_hesabmandehs(hesabmandeh entity)
		{
			// Listeners on this parent are told of the change before the child is relinked.
			this.SendPropertyChanging();
			// Setting the child's thronghesab property leaves it to the child's own setter to link
			// the child to this parent.
			entity.thronghesab = this;
		}
		
		private void detach_hesabmandehs(hesabmandeh entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference also detaches it from this parent on the child's
			// side.
			entity.thronghesab = null;
		}
	}
}
#pragma warning restore 1591
