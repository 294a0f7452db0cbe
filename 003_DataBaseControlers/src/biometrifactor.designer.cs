using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.biometrifactor")]
	public partial class biometrifactor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _Biometri_ID;
		
		private EntityRef<biometri> _biometri;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public biometrifactor()
		{
			this._biometri = default(EntityRef<biometri>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Biometri_ID", DbType="Int NOT NULL")]
		public int Biometri_ID
		{
			get
			{
				return this._Biometri_ID;
			}
			set
			{
				if ((this._Biometri_ID != value))
				{
					if (this._biometri.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Biometri_ID = value;
					this.SendPropertyChanged("Biometri_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="biometri_biometrifactor", Storage="_biometri", ThisKey="Biometri_ID", OtherKey="ID", IsForeignKey=true)]
		public biometri biometri
		{
			get
			{
				return this._biometri.Entity;
			}
			set
			{
				biometri previousValue = this._biometri.Entity;
				if (((previousValue != value) 
							|| (this._biometri.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._biometri.Entity = null;
						previousValue.biometrifactors.Remove(this);
					}
					this._biometri.Entity = value;
					if ((value != null))
					{
						value.biometrifactors.Add(this);
						this._Biometri_ID = value.ID;
					}
					else
					{
						this._Biometri_ID = default(int);
					}
					this.SendPropertyChanged("biometri");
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
