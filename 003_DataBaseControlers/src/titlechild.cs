/*
 * Maps dbo.titlechild rows, keyed by the pair Title_Code and Parent_Title_Code, with an Order byte
 * and a TypeTitleChild byte. Only Parent_Title_Code is tied to an association. The title property
 * resolves the title whose Code matches it and keeps this row in that title's titlechilds
 * collection. Title_Code is not bound to any association here, so its setter has no lock, while
 * the Parent_Title_Code setter throws once title is loaded or assigned.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.titlechild")]
	public partial class titlechild : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Title_Code;
		
		private decimal _Parent_Title_Code;
		
		private byte _Order;
		
		private byte _TypeTitleChild;
		
		private EntityRef<title> _title;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnTitle_CodeChanging(decimal value);
		partial void OnTitle_CodeChanged();
		partial void OnParent_Title_CodeChanging(decimal value);
		partial void OnParent_Title_CodeChanged();
		partial void OnOrderChanging(byte value);
		partial void OnOrderChanged();
		partial void OnTypeTitleChildChanging(byte value);
		partial void OnTypeTitleChildChanged();
		#endregion

		public titlechild()
		{
			// The title reference starts as neither loaded nor assigned, so Parent_Title_Code can
			// be set directly until title is used.
			this._title = default(EntityRef<title>);
			OnCreated();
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
					this.OnTitle_CodeChanging(value);
					this.SendPropertyChanging();
					this._Title_Code = value;
					this.SendPropertyChanged("Title_Code");
					this.OnTitle_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent_Title_Code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Parent_Title_Code
		{
			get
			{
				return this._Parent_Title_Code;
			}
			set
			{
				if ((this._Parent_Title_Code != value))
				{
					// This guards the key that the title association uses. After title is loaded
					// or set, change the parent through title instead; otherwise
					// ForeignKeyReferenceAlreadyHasValueException is thrown.
					if (this._title.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParent_Title_CodeChanging(value);
					this.SendPropertyChanging();
					this._Parent_Title_Code = value;
					this.SendPropertyChanged("Parent_Title_Code");
					this.OnParent_Title_CodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because ORDER is a reserved word in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Order]", Storage="_Order", DbType="TinyInt NOT NULL")]
		public byte Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				if ((this._Order != value))
				{
					this.OnOrderChanging(value);
					this.SendPropertyChanging();
					this._Order = value;
					this.SendPropertyChanged("Order");
					this.OnOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTitleChild", DbType="TinyInt NOT NULL")]
		public byte TypeTitleChild
		{
			get
			{
				return this._TypeTitleChild;
			}
			set
			{
				if ((this._TypeTitleChild != value))
				{
					this.OnTypeTitleChildChanging(value);
					this.SendPropertyChanging();
					this._TypeTitleChild = value;
					this.SendPropertyChanged("TypeTitleChild");
					this.OnTypeTitleChildChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titlechild", Storage="_title", ThisKey="Parent_Title_Code", OtherKey="Code", IsForeignKey=true)]
		public title title
		{
			get
			{
				return this._title.Entity;
			}
			set
			{
				title previousValue = this._title.Entity;
				// The block runs on a real change, or on the first assignment while the reference
				// is still unset, so assigning null to a new row still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._title.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal so that a callback from the old
						// title's collection into this setter finds nothing to change.
						this._title.Entity = null;
						previousValue.titlechilds.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.titlechilds.Add(this);
						// The key is copied straight into the field, bypassing the guarded
						// Parent_Title_Code setter and its hooks. Attaching to a title with Code
						// 45, for example, makes Parent_Title_Code 45.
						this._Parent_Title_Code = value.Code;
					}
					else
					{
						// A null title resets Parent_Title_Code to 0, while Title_Code keeps its
						// value.
						this._Parent_Title_Code = default(decimal);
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
