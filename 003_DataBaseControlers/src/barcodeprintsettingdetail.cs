/*
 * Maps one row of dbo.barcodeprintsettingdetail for LINQ to SQL: an element with its name, type,
 * position, size, font and text, owned by a barcodeprintsetting row through IDParent. Scalar
 * setters use the same order of skip-if-equal, notify changing, write, notify changed, so a
 * tracking DataContext can snapshot the originals. The parent link is held both as the IDParent
 * number and as the barcodeprintsetting reference. The reference setter also updates the parent's
 * barcodeprintsettingdetails collection and copies the parent's ID. Once the reference is loaded
 * or assigned, IDParent can no longer be set directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.barcodeprintsettingdetail")]
	public class barcodeprintsettingdetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _NameItem;

		private string _TypeItem;

		private decimal _X;

		private decimal _Y;

		private decimal _Width;

		private decimal _Height;

		private int _IDParent;

		private int _ID;

		private string _Font;

		private string _Text;

		private EntityRef<barcodeprintsetting> _barcodeprintsetting;

		public barcodeprintsettingdetail()
		{
			// A default EntityRef has no loaded or assigned value, which is what lets IDParent be
			// set freely until the parent reference is touched.
			this._barcodeprintsetting = default(EntityRef<barcodeprintsetting>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameItem", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NameItem
		{
			get
			{
				return this._NameItem;
			}
			set
			{
				if ((this._NameItem != value))
				{
					this.SendPropertyChanging();
					this._NameItem = value;
					this.SendPropertyChanged("NameItem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeItem", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TypeItem
		{
			get
			{
				return this._TypeItem;
			}
			set
			{
				if ((this._TypeItem != value))
				{
					this.SendPropertyChanging();
					this._TypeItem = value;
					this.SendPropertyChanged("TypeItem");
				}
			}
		}

		/// <summary>
		/// Decimal(4,0) means position and size are stored as whole numbers of at most four digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Decimal(4,0) NOT NULL")]
		public decimal X
		{
			get
			{
				return this._X;
			}
			set
			{
				if ((this._X != value))
				{
					this.SendPropertyChanging();
					this._X = value;
					this.SendPropertyChanged("X");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Decimal(4,0) NOT NULL")]
		public decimal Y
		{
			get
			{
				return this._Y;
			}
			set
			{
				if ((this._Y != value))
				{
					this.SendPropertyChanging();
					this._Y = value;
					this.SendPropertyChanged("Y");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Decimal(4,0) NOT NULL")]
		public decimal Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Decimal(4,0) NOT NULL")]
		public decimal Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDParent", DbType="Int NOT NULL")]
		public int IDParent
		{
			get
			{
				return this._IDParent;
			}
			set
			{
				if ((this._IDParent != value))
				{
					// Once the parent reference is loaded or assigned, a new number here would
					// disagree with it, so direct edits throw. Change the parent through the
					// barcodeprintsetting property instead.
					if (this._barcodeprintsetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDParent = value;
					this.SendPropertyChanged("IDParent");
				}
			}
		}

		/// <summary>
		/// The database assigns ID on insert, and AutoSync.OnInsert reads the new value back into
		/// _ID after SubmitChanges. A new object's ID is therefore zero until then.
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Font", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Font
		{
			get
			{
				return this._Font;
			}
			set
			{
				if ((this._Font != value))
				{
					this.SendPropertyChanging();
					this._Font = value;
					this.SendPropertyChanged("Font");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
				}
			}
		}

		/// <summary>
		/// ThisKey IDParent matches OtherKey ID of the parent. DeleteOnNull means setting the
		/// parent to null marks this row for deletion on submit rather than leaving it without a
		/// parent. DeleteRule mirrors the database's cascade from parent to details.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="barcodeprintsetting_barcodeprintsettingdetail", Storage="_barcodeprintsetting", ThisKey="IDParent", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public barcodeprintsetting barcodeprintsetting
		{
			get
			{
				return this._barcodeprintsetting.Entity;
			}
			set
			{
				barcodeprintsetting previousValue = this._barcodeprintsetting.Entity;
				// Runs when the parent actually changes or when nothing has been loaded or
				// assigned yet, so even assigning null to an untouched reference marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._barcodeprintsetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so any call back into this setter
						// during the removal sees no previous parent and does not remove again.
						this._barcodeprintsetting.Entity = null;
						previousValue.barcodeprintsettingdetails.Remove(this);
					}
					this._barcodeprintsetting.Entity = value;
					if ((value != null))
					{
						value.barcodeprintsettingdetails.Add(this);
						// Writes the field rather than IDParent, because the reference now has an
						// assigned value and the IDParent setter would throw. For example, a
						// parent with ID 7 gives _IDParent 7, while a parent not yet inserted
						// still has ID 0.
						this._IDParent = value.ID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._IDParent = default(int);
					}
					this.SendPropertyChanged("barcodeprintsetting");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The shared empty event arguments mean listeners are not told which member is changing.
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
	}
}
