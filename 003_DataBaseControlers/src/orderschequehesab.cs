/*
 * Represents a row linking a cheque to a hesab account. ChequeID points to the cheque's RecordID,
 * and CustomerCode points to the account's code. Each key has a matching association property that
 * keeps the parent's orderschequehesabs collection and the key value in step. Once an association
 * is loaded or assigned, its key setter throws. Both associations use DeleteOnNull, so clearing
 * either parent removes the row at submit.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
	[Table(Name = "dbo.orderschequehesab")]
	public class orderschequehesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private Guid _RecordID;

		private Guid _ChequeID;

		private decimal _CustomerCode;

		private EntityRef<orderscheque> _orderscheque;

		private EntityRef<hesab> _hesab;

		[Column(Storage = "_RecordID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
		public Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if (this._RecordID != value)
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}

		/// <summary>
		/// ChequeID is normally set through the orderscheque property, or through orderscheque's
		/// attach handler when this row is added to a cheque's orderschequehesabs.
		/// </summary>
		[Column(Storage = "_ChequeID", DbType = "UniqueIdentifier NOT NULL")]
		public Guid ChequeID
		{
			get
			{
				return this._ChequeID;
			}
			set
			{
				if (this._ChequeID != value)
				{
					if (this._orderscheque.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChequeID = value;
					this.SendPropertyChanged("ChequeID");
				}
			}
		}

		[Column(Storage = "_CustomerCode", DbType = "Decimal(10,0) NOT NULL")]
		public decimal CustomerCode
		{
			get
			{
				return this._CustomerCode;
			}
			set
			{
				if (this._CustomerCode != value)
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerCode = value;
					this.SendPropertyChanged("CustomerCode");
				}
			}
		}

		/// <summary>
		/// When the cheque is set to null, DeleteOnNull deletes this row at submit, which matches
		/// the NOT NULL ChequeID column.
		/// </summary>
		[Association(Name = "orderscheque_orderschequehesab", Storage = "_orderscheque", ThisKey = "ChequeID", OtherKey = "RecordID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
		public orderscheque orderscheque
		{
			get
			{
				return this._orderscheque.Entity;
			}
			set
			{
				orderscheque entity = this._orderscheque.Entity;
				if (entity != value || !this._orderscheque.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						// Worked trace when moving from cheque A to cheque B. First the reference
						// is cleared, then A.orderschequehesabs.Remove runs A's detach handler,
						// which sets this.orderscheque to null again. That nested call finds null
						// stored with an assigned reference, so it returns. Then
						// B.orderschequehesabs.Add runs B's attach handler, whose nested set finds
						// B already stored and also returns. Finally ChequeID becomes B.RecordID.
						this._orderscheque.Entity = null;
						entity.orderschequehesabs.Remove(this);
					}
					this._orderscheque.Entity = value;
					if (value != null)
					{
						value.orderschequehesabs.Add(this);
						this._ChequeID = value.RecordID;
					}
					else
					{
						this._ChequeID = default(Guid);
					}
					this.SendPropertyChanged("orderscheque");
				}
			}
		}

		[Association(Name = "hesab_orderschequehesab", Storage = "_hesab", ThisKey = "CustomerCode", OtherKey = "code", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab entity = this._hesab.Entity;
				if (entity != value || !this._hesab.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						this._hesab.Entity = null;
						entity.orderschequehesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if (value != null)
					{
						value.orderschequehesabs.Add(this);
						// The key is written to the field directly, because the CustomerCode
						// setter would throw now that _hesab is assigned.
						this._CustomerCode = value.code;
					}
					else
					{
						// Because CustomerCode is a NOT NULL decimal, clearing the account sets it
						// to 0 rather than null.
						this._CustomerCode = 0m;
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Both references start unassigned, so ChequeID and CustomerCode can be set directly on a
		/// new row until a parent is attached.
		/// </summary>
		public orderschequehesab()
		{
			this._orderscheque = default(EntityRef<orderscheque>);
			this._hesab = default(EntityRef<hesab>);
		}

		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, orderschequehesab.emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
