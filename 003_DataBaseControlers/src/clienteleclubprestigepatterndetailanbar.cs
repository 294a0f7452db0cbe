/*
 * Maps one row of dbo.clienteleclubprestigepatterndetailanbar, whose two-part primary key pairs a
 * clienteleclubprestigepatterndetail ID with an anbar code_cala, so each row links one pattern
 * detail to one anbar row. Each key column can be written directly or through its association
 * property. The association setter copies the parent's key into the backing field and keeps the
 * parent's collection in step. Every write raises PropertyChanging before the field changes and
 * PropertyChanged after it, which LINQ to SQL change tracking and data binding listen to.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    
    
	///<summary>
	///There are no comments for dbo.clienteleclubprestigepatterndetailanbar in the schema.
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigepatterndetailanbar")]
	public partial class clienteleclubprestigepatterndetailanbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so no arguments object is allocated per change; listeners learn that the
		/// object is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PatternDetailID;
		
		private decimal _Code_Cala;
		
		/// <summary>
		/// Holds the parent pattern detail, possibly not yet loaded; its HasLoadedOrAssignedValue
		/// flag decides whether PatternDetailID may still be written directly.
		/// </summary>
		private EntityRef<clienteleclubprestigepatterndetail> _clienteleclubprestigepatterndetail;
		
		private EntityRef<anbar> _anbar;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// These are hooks another declaration of this partial class may implement; where none
		/// does, the calls to them do nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnPatternDetailIDChanging(int value);
		partial void OnPatternDetailIDChanged();
		partial void OnCode_CalaChanging(decimal value);
		partial void OnCode_CalaChanged();
		#endregion
		
		
		public clienteleclubprestigepatterndetailanbar()
		{
			this._clienteleclubprestigepatterndetail = default(EntityRef<clienteleclubprestigepatterndetail>);
			this._anbar = default(EntityRef<anbar>);
			// OnCreated runs last, so an implementation sees both references already in their
			// empty state.
			OnCreated();
		}
		
		///<summary>
		///There are no comments for PatternDetailID in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternDetailID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PatternDetailID
		{
			get
			{
				return this._PatternDetailID;
			}
			set
			{
				if ((this._PatternDetailID != value))
				{
					// Once the parent is loaded or assigned, the key has to follow that object, so
					// a direct write with a new value throws
					// ForeignKeyReferenceAlreadyHasValueException; change the
					// clienteleclubprestigepatterndetail property instead.
					if (this._clienteleclubprestigepatterndetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing hook and event fire while the old value is still in place, so a
					// listener can capture it before the write; writing an equal value skips all
					// of this.
					this.OnPatternDetailIDChanging(value);
					this.SendPropertyChanging();
					this._PatternDetailID = value;
					this.SendPropertyChanged("PatternDetailID");
					this.OnPatternDetailIDChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for Code_Cala in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Code_Cala
		{
			get
			{
				return this._Code_Cala;
			}
			set
			{
				if ((this._Code_Cala != value))
				{
					// This is the same guard as for PatternDetailID, tied to the anbar reference:
					// with anbar loaded or assigned, setting Code_Cala to a different value
					// throws.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCode_CalaChanging(value);
					this.SendPropertyChanging();
					this._Code_Cala = value;
					this.SendPropertyChanged("Code_Cala");
					this.OnCode_CalaChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_clienteleclubprestigepatterndetailanbar_clienteleclubprestigepatterndetail in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepatterndetail_clienteleclubprestigepatterndetailanbar", Storage="_clienteleclubprestigepatterndetail", ThisKey="PatternDetailID", OtherKey="ID", IsForeignKey=true)]
		public clienteleclubprestigepatterndetail clienteleclubprestigepatterndetail
		{
			get
			{
				return this._clienteleclubprestigepatterndetail.Entity;
			}
			set
			{
				clienteleclubprestigepatterndetail previousValue = this._clienteleclubprestigepatterndetail.Entity;
				// The body runs when the parent differs, or when nothing has been loaded or
				// assigned yet, so assigning null to a fresh object still passes and resets
				// PatternDetailID to 0.
				if (((previousValue != value) 
							|| (this._clienteleclubprestigepatterndetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection, so this object no longer points at that parent while it is
						// removed.
						this._clienteleclubprestigepatterndetail.Entity = null;
						previousValue.clienteleclubprestigepatterndetailanbars.Remove(this);
					}
					this._clienteleclubprestigepatterndetail.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigepatterndetailanbars.Add(this);
						// This writes the backing field, not the property, which skips the
						// foreign-key guard and the PatternDetailID events; for example, a parent
						// with ID 42 makes PatternDetailID 42, and only a change of
						// clienteleclubprestigepatterndetail is announced.
						this._PatternDetailID = value.ID;
					}
					else
					{
						this._PatternDetailID = default(int);
					}
					this.SendPropertyChanged("clienteleclubprestigepatterndetail");
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_clienteleclubprestigepatterndetailanbar_anbar in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_clienteleclubprestigepatterndetailanbar", Storage="_anbar", ThisKey="Code_Cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public anbar anbar
		{
			get
			{
				// Reading Entity may load the anbar row on first access when this object came from
				// a DataContext with deferred loading.
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.clienteleclubprestigepatterndetailanbars.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigepatterndetailanbars.Add(this);
						// For example, an anbar whose code_cala is 12345 sets Code_Cala to 12345;
						// the column is Decimal(8,0), so whole numbers of up to eight digits fit.
						this._Code_Cala = value.code_cala;
					}
					else
					{
						// Code_Cala falls back to 0. Because the association is DeleteOnNull,
						// submitting after setting anbar to null deletes this row instead of
						// saving it with a zero key.
						this._Code_Cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The null check skips the call when no handler is attached; invoking a null event
			// would throw.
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
