/*
 * Maps one row of dbo.[_settingdailyfunction] for LINQ to SQL: a database-generated ID, a required
 * codeKar text and the _settingdailyfunction_level rows linked to it. Setters raise change events
 * only when a value differs. The EntitySet callbacks keep each child's _settingdailyfunction
 * reference in step with membership of the set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_settingdailyfunction]")]
	public class _settingdailyfunction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _codeKar;
		
		private EntitySet<_settingdailyfunction_level> __settingdailyfunction_levels;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		public _settingdailyfunction()
		{
			this.__settingdailyfunction_levels = new EntitySet<_settingdailyfunction_level>(new Action<_settingdailyfunction_level>(this.attach__settingdailyfunction_levels), new Action<_settingdailyfunction_level>(this.detach__settingdailyfunction_levels));
		}
		
		/// <summary>
		/// The database generates this key, and AutoSync.OnInsert copies it back into the field
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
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
		
		/// <summary>
		/// CanBeNull=false marks null as invalid for this NOT NULL column, but the setter itself
		/// does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeKar", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string codeKar
		{
			get
			{
				return this._codeKar;
			}
			set
			{
				if ((this._codeKar != value))
				{
					this.SendPropertyChanging();
					this._codeKar = value;
					this.SendPropertyChanged("codeKar");
				}
			}
		}
		
		/// <summary>
		/// Children are the _settingdailyfunction_level rows whose SettingDailyFunctionID equals
		/// this row's ID. For a new object that ID stays 0 until its insert has been submitted and
		/// read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_settingdailyfunction__settingdailyfunction_level", Storage="__settingdailyfunction_levels", ThisKey="ID", OtherKey="SettingDailyFunctionID")]
		public EntitySet<_settingdailyfunction_level> _settingdailyfunction_levels
		{
			get
			{
				return this.__settingdailyfunction_levels;
			}
			set
			{
				this.__settingdailyfunction_levels.Assign(value);
			}
		}
		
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

		/// <summary>
		/// Called by the EntitySet when a child is added. The parent raises its changing event
		/// first, then sets the child's _settingdailyfunction to itself.
		/// </summary>
		private void attach__settingdailyfunction_levels(_settingdailyfunction_level entity)
		{
			this.SendPropertyChanging();
			entity._settingdailyfunction = this;
		}
		
		private void detach__settingdailyfunction_levels(_settingdailyfunction_level entity)
		{
			this.SendPropertyChanging();
			entity._settingdailyfunction = null;
		}
	}
}
