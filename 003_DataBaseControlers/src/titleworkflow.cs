/*
 * Maps one row of dbo.titleworkflow, which pairs a workflow with a title, to an object. The
 * primary key is made of two columns, Workflow_ID and Title_Code, and each is also a foreign key.
 * The key setters refuse to change once the matching association holds an entity. The association
 * setters keep both sides in step: they detach this row from the old parent's titleworkflows
 * collection, attach it to the new one and copy that parent's key into the field. Every change
 * raises PropertyChanging before the write and PropertyChanged after it, so a change tracker can
 * react.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.titleworkflow")]
	public class titleworkflow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Workflow_ID;
		
		private decimal _Title_Code;
		
		private EntityRef<workflow> _workflow;
		
		private EntityRef<title> _title;
		
		public titleworkflow()
		{
			// A default EntityRef counts as neither loaded nor assigned, so the key setters accept
			// values until an association is set or loaded.
			this._workflow = default(EntityRef<workflow>);
			this._title = default(EntityRef<title>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workflow_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Workflow_ID
		{
			get
			{
				return this._Workflow_ID;
			}
			set
			{
				// Assigning the current value raises no events.
				if ((this._Workflow_ID != value))
				{
					// Once the workflow reference is loaded or assigned, a new raw ID would
					// disagree with it, so the setter throws; change the key through the workflow
					// property instead.
					if (this._workflow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Workflow_ID = value;
					this.SendPropertyChanged("Workflow_ID");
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
					this.SendPropertyChanging();
					this._Title_Code = value;
					this.SendPropertyChanged("Title_Code");
				}
			}
		}
		
		/// <summary>
		/// Joins Workflow_ID to workflow.ID. DeleteOnNull marks this row for deletion when the
		/// reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="workflow_titleworkflow", Storage="_workflow", ThisKey="Workflow_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public workflow workflow
		{
			get
			{
				return this._workflow.Entity;
			}
			set
			{
				workflow previousValue = this._workflow.Entity;
				// The second test lets a first assignment run even when it equals the current
				// value, for example null on a fresh object, which still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._workflow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove runs, so the old parent's
						// collection change sees this row already detached.
						this._workflow.Entity = null;
						previousValue.titleworkflows.Remove(this);
					}
					this._workflow.Entity = value;
					if ((value != null))
					{
						value.titleworkflows.Add(this);
						// The field is written directly, because the Workflow_ID setter would
						// throw now that the reference is assigned.
						this._Workflow_ID = value.ID;
					}
					else
					{
						// A null workflow resets the key part to 0.
						this._Workflow_ID = default(int);
					}
					this.SendPropertyChanged("workflow");
				}
			}
		}
		
		/// <summary>
		/// There is no DeleteOnNull here, so a null title only resets Title_Code to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titleworkflow", Storage="_title", ThisKey="Title_Code", OtherKey="Code", IsForeignKey=true)]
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
						previousValue.titleworkflows.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.titleworkflows.Add(this);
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
		
		/// <summary>
		/// Each call builds new args that carry the changed property's name.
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
