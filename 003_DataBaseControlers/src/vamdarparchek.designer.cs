#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vamdarparchek")]
	public partial class vamdarparchek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVam;
		
		private byte _TypeVam;
		
		private int _radif_ch;
		
		private string _d_p;
		
		private byte _doreh;
		
		private EntityRef<vamdarpar> _vamdarpar;
		
		private EntityRef<chekheader> _chekheader;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OncreateInit();
    partial void OnIDVamChanging(int value);
    partial void OnIDVamChanged();
    partial void OnTypeVamChanging(byte value);
    partial void OnTypeVamChanged();
    partial void Onradif_chChanging(int value);
    partial void Onradif_chChanged();
    partial void Ond_pChanging(string value);
    partial void Ond_pChanged();
    partial void OndorehChanging(byte value);
    partial void OndorehChanged();
    #endregion
		
		public vamdarparchek()
		{
			this._vamdarpar = default(EntityRef<vamdarpar>);
			this._chekheader = default(EntityRef<chekheader>);
			OncreateInit();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVam", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDVam
		{
			get
			{
				return this._IDVam;
			}
			set
			{
				if ((this._IDVam != value))
				{
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVamChanging(value);
					this.SendPropertyChanging();
					this._IDVam = value;
					this.SendPropertyChanged("IDVam");
					this.OnIDVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVam", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte TypeVam
		{
			get
			{
				return this._TypeVam;
			}
			set
			{
				if ((this._TypeVam != value))
				{
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeVamChanging(value);
					this.SendPropertyChanging();
					this._TypeVam = value;
					this.SendPropertyChanged("TypeVam");
					this.OnTypeVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				if ((this._radif_ch != value))
				{
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarparchek", Storage="_vamdarpar", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public vamdarpar vamdarpar
		{
			get
			{
				return this._vamdarpar.Entity;
			}
			set
			{
				vamdarpar previousValue = this._vamdarpar.Entity;
				if(((previousValue != value) 
							|| (this._vamdarpar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._vamdarpar.Entity = null;
						previousValue.vamdarparcheks.Remove(this);
					}
					this._vamdarpar.Entity = value;
					if ((value != null))
					{
						value.vamdarparcheks.Add(this);
						this._IDVam = value.IDVam;
						this._TypeVam = value.TypeVam;
					}
					else
					{
						this._IDVam = default(int);
						this._TypeVam = default(byte);
					}
					this.SendPropertyChanged("vamdarpar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekheader_vamdarparchek", Storage="_chekheader", ThisKey="radif_ch,d_p,doreh", OtherKey="radif_ch,d_p,doreh", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public chekheader chekheader
		{
			get
			{
				return this._chekheader.Entity;
			}
			set
			{
				chekheader previousValue = this._chekheader.Entity;
				if(((previousValue != value) 
							|| (this._chekheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._chekheader.Entity = null;
						previousValue.vamdarparcheks.Remove(this);
					}
					this._chekheader.Entity = value;
					if ((value != null))
					{
						value.vamdarparcheks.Add(this);
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._doreh = value.doreh;
					}
					else
					{
						this._radif_ch = default(int);
						this._d_p = default(string);
						this._doreh = default(byte);
					}
					this.SendPropertyChanged("chekheader");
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
