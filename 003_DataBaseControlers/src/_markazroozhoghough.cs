/*
 * Maps one row of the dbo.[_markazroozhoghough] table for LINQ to SQL and links it to its child
 * _markazroozhoghough_level rows. Each mapped setter compares the new value with the stored one,
 * and only on a change raises PropertyChanging, stores the value and raises PropertyChanged; this
 * lets a DataContext track edits before SubmitChanges. The child collection is an EntitySet whose
 * attach and detach callbacks set or clear each child's back-reference, so both sides of the
 * relation stay in step when the set changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_markazroozhoghough]")]
	public class _markazroozhoghough : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every changing notification, and it carries
		/// an empty property name, so listeners learn that something is about to change but not
		/// which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _Sal;
		
		private string _Mah;
		
		private string _Rooz;
		
		private string _CodeKar;
		
		private string _markaz;
		
		private string _markaz2;
		
		private string _markaz3;
		
		private string _markaz4;
		
		private string _markaz5;
		
		/// <summary>
		/// Created once in the constructor and never replaced, because the public setter copies
		/// items into it with Assign instead of swapping the reference.
		/// </summary>
		private EntitySet<_markazroozhoghough_level> __markazroozhoghough_levels;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		public _markazroozhoghough()
		{
			// The two callbacks run as entities enter or leave the set, so a child's link to this
			// parent follows set membership without any extra call.
			this.__markazroozhoghough_levels = new EntitySet<_markazroozhoghough_level>(new Action<_markazroozhoghough_level>(this.attach__markazroozhoghough_levels), new Action<_markazroozhoghough_level>(this.detach__markazroozhoghough_levels));
		}
		
		/// <summary>
		/// This is the identity key, and the database assigns it. AutoSync.OnInsert copies the new
		/// value into this field after an insert, so a new object keeps 0 here until SubmitChanges
		/// has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				// Events fire only for a real change, so assigning 5 over an existing 5 marks
				// nothing as edited.
				if ((this._recIndex != value))
				{
					// PropertyChanging is raised before the field is written, so a listener can
					// still read the old value at that point.
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50)")]
		public string Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				if ((this._Sal != value))
				{
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="NVarChar(50)")]
		public string Mah
		{
			get
			{
				return this._Mah;
			}
			set
			{
				if ((this._Mah != value))
				{
					this.SendPropertyChanging();
					this._Mah = value;
					this.SendPropertyChanged("Mah");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rooz", DbType="NVarChar(50)")]
		public string Rooz
		{
			get
			{
				return this._Rooz;
			}
			set
			{
				if ((this._Rooz != value))
				{
					this.SendPropertyChanging();
					this._Rooz = value;
					this.SendPropertyChanged("Rooz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeKar", DbType="NVarChar(50)")]
		public string CodeKar
		{
			get
			{
				return this._CodeKar;
			}
			set
			{
				if ((this._CodeKar != value))
				{
					this.SendPropertyChanging();
					this._CodeKar = value;
					this.SendPropertyChanged("CodeKar");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 4 characters, but the setter does not check length. A
		/// 5-character value is accepted here, and the database has to deal with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_markaz", DbType="NVarChar(4)")]
		public string markaz
		{
			get
			{
				return this._markaz;
			}
			set
			{
				if ((this._markaz != value))
				{
					this.SendPropertyChanging();
					this._markaz = value;
					this.SendPropertyChanged("markaz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_markaz2", DbType="NVarChar(4)")]
		public string markaz2
		{
			get
			{
				return this._markaz2;
			}
			set
			{
				if ((this._markaz2 != value))
				{
					this.SendPropertyChanging();
					this._markaz2 = value;
					this.SendPropertyChanged("markaz2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_markaz3", DbType="NVarChar(4)")]
		public string markaz3
		{
			get
			{
				return this._markaz3;
			}
			set
			{
				if ((this._markaz3 != value))
				{
					this.SendPropertyChanging();
					this._markaz3 = value;
					this.SendPropertyChanged("markaz3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_markaz4", DbType="NVarChar(4)")]
		public string markaz4
		{
			get
			{
				return this._markaz4;
			}
			set
			{
				if ((this._markaz4 != value))
				{
					this.SendPropertyChanging();
					this._markaz4 = value;
					this.SendPropertyChanged("markaz4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_markaz5", DbType="NVarChar(4)")]
		public string markaz5
		{
			get
			{
				return this._markaz5;
			}
			set
			{
				if ((this._markaz5 != value))
				{
					this.SendPropertyChanging();
					this._markaz5 = value;
					this.SendPropertyChanged("markaz5");
				}
			}
		}
		
		/// <summary>
		/// Rows are related by value: the children are the rows whose MarkazRoozHoghoughRecIndex
		/// equals this row's recIndex.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_markazroozhoghough__markazroozhoghough_level", Storage="__markazroozhoghough_levels", ThisKey="recIndex", OtherKey="MarkazRoozHoghoughRecIndex")]
		public EntitySet<_markazroozhoghough_level> _markazroozhoghough_levels
		{
			get
			{
				return this.__markazroozhoghough_levels;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the reference, so
				// the set built with the attach and detach callbacks stays in use.
				this.__markazroozhoghough_levels.Assign(value);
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

		private void attach__markazroozhoghough_levels(_markazroozhoghough_level entity)
		{
			this.SendPropertyChanging();
			// The parent raises its own changing event before pointing the child at itself, so the
			// parent side is also seen as edited.
			entity._markazroozhoghough = this;
		}
		
		private void detach__markazroozhoghough_levels(_markazroozhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity._markazroozhoghough = null;
		}
	}
}
