using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmtodoworkflow")]
	public class crmtodoworkflow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CRMTodo_ID;
		
		private int _WorkflowTask_ID;
		
		private int _Flow_ID;
		
		private System.Nullable<decimal> _kh_for;
		
		private System.Nullable<decimal> _factor;
		
		private EntityRef<crmtodo> _crmtodo;
		
		private EntityRef<workflowtask> _workflowtask;
		
		private EntityRef<factorheader> _factorheader;

		#region Constructor
		public crmtodoworkflow()
		{
			this._crmtodo = default(EntityRef<crmtodo>);
			this._workflowtask = default(EntityRef<workflowtask>);
			this._factorheader = default(EntityRef<factorheader>);
		}
		#endregion
		
		#region Column and Keys Properties
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMTodo_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CRMTodo_ID
		{
			get
			{
				return this._CRMTodo_ID;
			}
			set
			{
				if ((this._CRMTodo_ID != value))
				{
					if (this._crmtodo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CRMTodo_ID = value;
					this.SendPropertyChanged("CRMTodo_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkflowTask_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int WorkflowTask_ID
		{
			get
			{
				return this._WorkflowTask_ID;
			}
			set
			{
				if ((this._WorkflowTask_ID != value))
				{
					if (this._workflowtask.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkflowTask_ID = value;
					this.SendPropertyChanged("WorkflowTask_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flow_ID", DbType="Int NOT NULL")]
		public int Flow_ID
		{
			get
			{
				return this._Flow_ID;
			}
			set
			{
				if ((this._Flow_ID != value))
				{
					this.SendPropertyChanging();
					this._Flow_ID = value;
					this.SendPropertyChanged("Flow_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0)")]
		public System.Nullable<decimal> kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}
		#endregion
		
		#region Parents
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmtodo_crmtodoworkflow", Storage="_crmtodo", ThisKey="CRMTodo_ID", OtherKey="ID", IsForeignKey=true)]
		public crmtodo crmtodo
		{
			get
			{
				return this._crmtodo.Entity;
			}
			set
			{
				crmtodo previousValue = this._crmtodo.Entity;
				if (((previousValue != value) 
							|| (this._crmtodo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._crmtodo.Entity = null;
						previousValue.crmtodoworkflows.Remove(this);
					}
					this._crmtodo.Entity = value;
					if ((value != null))
					{
						value.crmtodoworkflows.Add(this);
						this._CRMTodo_ID = value.ID;
					}
					else
					{
						this._CRMTodo_ID = default(int);
					}
					this.SendPropertyChanged("crmtodo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="workflowtask_crmtodoworkflow", Storage="_workflowtask", ThisKey="WorkflowTask_ID", OtherKey="ID", IsForeignKey=true)]
		public workflowtask workflowtask
		{
			get
			{
				return this._workflowtask.Entity;
			}
			set
			{
				workflowtask previousValue = this._workflowtask.Entity;
				if (((previousValue != value) 
							|| (this._workflowtask.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._workflowtask.Entity = null;
						previousValue.crmtodoworkflows.Remove(this);
					}
					this._workflowtask.Entity = value;
					if ((value != null))
					{
						value.crmtodoworkflows.Add(this);
						this._WorkflowTask_ID = value.ID;
					}
					else
					{
						this._WorkflowTask_ID = default(int);
					}
					this.SendPropertyChanged("workflowtask");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_crmtodoworkflow", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true, DeleteRule="SET NULL")]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorheader.Entity = null;
						previousValue.crmtodoworkflows.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.crmtodoworkflows.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						this._kh_for = default(Nullable<decimal>);
						this._factor = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("factorheader");
				}
			}
		}
		#endregion
		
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
