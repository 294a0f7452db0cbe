using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmfilter")]
	public partial class crmfilter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<crmfiltertemplate> _crmfiltertemplates;
		
		private EntitySet<bayganilist_filter> _bayganilist_filters;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public crmfilter()
		{
			this._crmfiltertemplates = new EntitySet<crmfiltertemplate>(new Action<crmfiltertemplate>(this.attach_crmfiltertemplates), new Action<crmfiltertemplate>(this.detach_crmfiltertemplates));
			this._bayganilist_filters = new EntitySet<bayganilist_filter>(new Action<bayganilist_filter>(this.attach_bayganilist_filters), new Action<bayganilist_filter>(this.detach_bayganilist_filters));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmfilter_crmfiltertemplate", Storage="_crmfiltertemplates", ThisKey="ID", OtherKey="CRMFilter_ID")]
		public EntitySet<crmfiltertemplate> crmfiltertemplates
		{
			get
			{
				return this._crmfiltertemplates;
			}
			set
			{
				this._crmfiltertemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmfilter_bayganilist_filter", Storage="_bayganilist_filters", ThisKey="ID", OtherKey="CRMFilter_ID")]
		public EntitySet<bayganilist_filter> bayganilist_filters
		{
			get
			{
				return this._bayganilist_filters;
			}
			set
			{
				this._bayganilist_filters.Assign(value);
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
		
		private void attach_crmfiltertemplates(crmfiltertemplate entity)
		{
			this.SendPropertyChanging();
			entity.crmfilter = this;
		}
		
		private void detach_crmfiltertemplates(crmfiltertemplate entity)
		{
			this.SendPropertyChanging();
			entity.crmfilter = null;
		}
		
		private void attach_bayganilist_filters(bayganilist_filter entity)
		{
			this.SendPropertyChanging();
			entity.crmfilter = this;
		}
		
		private void detach_bayganilist_filters(bayganilist_filter entity)
		{
			this.SendPropertyChanging();
			entity.crmfilter = null;
		}
	}
}
