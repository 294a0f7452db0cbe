using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.avamel")]
	public partial class avamel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<typeavamel> _typeavamels;
		
		private EntitySet<cnfavamel> _cnfavamels;
		
		private EntitySet<titleavamel> _titleavamels;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public avamel()
		{
			this._typeavamels = new EntitySet<typeavamel>(new Action<typeavamel>(this.attach_typeavamels), new Action<typeavamel>(this.detach_typeavamels));
			this._cnfavamels = new EntitySet<cnfavamel>(new Action<cnfavamel>(this.attach_cnfavamels), new Action<cnfavamel>(this.detach_cnfavamels));
			this._titleavamels = new EntitySet<titleavamel>(new Action<titleavamel>(this.attach_titleavamels), new Action<titleavamel>(this.detach_titleavamels));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="avamel_typeavamel", Storage="_typeavamels", ThisKey="ID", OtherKey="Avamel_ID")]
		public EntitySet<typeavamel> typeavamels
		{
			get
			{
				return this._typeavamels;
			}
			set
			{
				this._typeavamels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="avamel_cnfavamel", Storage="_cnfavamels", ThisKey="ID", OtherKey="Avamel_ID")]
		public EntitySet<cnfavamel> cnfavamels
		{
			get
			{
				return this._cnfavamels;
			}
			set
			{
				this._cnfavamels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="avamel_titleavamel", Storage="_titleavamels", ThisKey="ID", OtherKey="Avamel_ID")]
		public EntitySet<titleavamel> titleavamels
		{
			get
			{
				return this._titleavamels;
			}
			set
			{
				this._titleavamels.Assign(value);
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
		
		private void attach_typeavamels(typeavamel entity)
		{
			this.SendPropertyChanging();
			entity.avamel = this;
		}
		
		private void detach_typeavamels(typeavamel entity)
		{
			this.SendPropertyChanging();
			entity.avamel = null;
		}
		
		private void attach_cnfavamels(cnfavamel entity)
		{
			this.SendPropertyChanging();
			entity.avamel = this;
		}
		
		private void detach_cnfavamels(cnfavamel entity)
		{
			this.SendPropertyChanging();
			entity.avamel = null;
		}
		
		private void attach_titleavamels(titleavamel entity)
		{
			this.SendPropertyChanging();
			entity.avamel = this;
		}
		
		private void detach_titleavamels(titleavamel entity)
		{
			this.SendPropertyChanging();
			entity.avamel = null;
		}
	}
}
