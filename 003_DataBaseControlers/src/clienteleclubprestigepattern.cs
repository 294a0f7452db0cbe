/*
 * Maps one row of dbo.clienteleclubprestigepattern as a LINQ to SQL entity: an ID key, a name, a
 * type byte, the AzTarikh and TaTarikh strings, a RecordID Guid, FromDay and ToDay, and three
 * child collections linked through their PatternID. Each column setter runs the same sequence:
 * return if the value is unchanged, call the Changing hook, raise PropertyChanging, store the
 * field, raise PropertyChanged, then call the Changed hook. The constructor gives each child
 * collection attach and detach callbacks that point the child's clienteleclubprestigepattern
 * reference at this row or clear it, which ties the child's PatternID to this ID. This entity has
 * no parent reference, so none of its setters guards a key.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigepattern")]
	public partial class clienteleclubprestigepattern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name argument serves every PropertyChanging event, so listeners are
		/// told that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _PatternName;
		
		private byte _PatternType;
		
		private string _AzTarikh;
		
		private string _TaTarikh;
		
		private System.Guid _RecordID;
		
		private System.Nullable<int> _FromDay;
		
		private System.Nullable<int> _ToDay;
		
		/// <summary>
		/// Children whose PatternID equals this ID; the two sets below hold other child types but
		/// link them the same way through this key.
		/// </summary>
		private EntitySet<clienteleclubgrouppattern> _clienteleclubgrouppatterns;
		
		private EntitySet<clienteleclubprestige> _clienteleclubprestiges;
		
		private EntitySet<clienteleclubprestigepatterndetail> _clienteleclubprestigepatterndetails;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnPatternNameChanging(string value);
    partial void OnPatternNameChanged();
    partial void OnPatternTypeChanging(byte value);
    partial void OnPatternTypeChanged();
    partial void OnAzTarikhChanging(string value);
    partial void OnAzTarikhChanged();
    partial void OnTaTarikhChanging(string value);
    partial void OnTaTarikhChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnFromDayChanging(int? value);
    partial void OnFromDayChanged();
    partial void OnToDayChanging(int? value);
    partial void OnToDayChanged();
    #endregion
		
		public clienteleclubprestigepattern()
		{
			this._clienteleclubgrouppatterns = new EntitySet<clienteleclubgrouppattern>(new Action<clienteleclubgrouppattern>(this.attach_clienteleclubgrouppatterns), new Action<clienteleclubgrouppattern>(this.detach_clienteleclubgrouppatterns));
			this._clienteleclubprestiges = new EntitySet<clienteleclubprestige>(new Action<clienteleclubprestige>(this.attach_clienteleclubprestiges), new Action<clienteleclubprestige>(this.detach_clienteleclubprestiges));
			this._clienteleclubprestigepatterndetails = new EntitySet<clienteleclubprestigepatterndetail>(new Action<clienteleclubprestigepatterndetail>(this.attach_clienteleclubprestigepatterndetails), new Action<clienteleclubprestigepatterndetail>(this.detach_clienteleclubprestigepatterndetails));
			// OnCreated runs after all three sets exist, so any implementation can use them.
			OnCreated();
		}
		
		/// <summary>
		/// Unlike an identity column, this key is not generated by the database, so the caller must
		/// set a value that is unique in the table before inserting.
		/// </summary>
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither null nor length; the NVarChar(50) NOT NULL column limits the
		/// name to 50 characters and rejects null only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PatternName
		{
			get
			{
				return this._PatternName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// object raises no events.
				if ((this._PatternName != value))
				{
					this.OnPatternNameChanging(value);
					this.SendPropertyChanging();
					this._PatternName = value;
					this.SendPropertyChanged("PatternName");
					this.OnPatternNameChanged();
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column, so the value runs from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternType", DbType="TinyInt NOT NULL")]
		public byte PatternType
		{
			get
			{
				return this._PatternType;
			}
			set
			{
				if ((this._PatternType != value))
				{
					this.OnPatternTypeChanging(value);
					this.SendPropertyChanging();
					this._PatternType = value;
					this.SendPropertyChanged("PatternType");
					this.OnPatternTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 10 characters; the setter makes no format check, and TaTarikh
		/// below is held the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzTarikh", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string AzTarikh
		{
			get
			{
				return this._AzTarikh;
			}
			set
			{
				if ((this._AzTarikh != value))
				{
					this.OnAzTarikhChanging(value);
					this.SendPropertyChanging();
					this._AzTarikh = value;
					this.SendPropertyChanged("AzTarikh");
					this.OnAzTarikhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaTarikh", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string TaTarikh
		{
			get
			{
				return this._TaTarikh;
			}
			set
			{
				if ((this._TaTarikh != value))
				{
					this.OnTaTarikhChanging(value);
					this.SendPropertyChanging();
					this._TaTarikh = value;
					this.SendPropertyChanged("TaTarikh");
					this.OnTaTarikhChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not generate a Guid, so the caller must assign one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDay", DbType="Int NOT NULL")]
		public System.Nullable<int> FromDay
		{
			get
			{
				return this._FromDay;
			}
			set
			{
				// On int?, != treats null and any number as different and two nulls as equal, so
				// switching between null and 0 still raises the change events; ToDay compares the
				// same way.
				if ((this._FromDay != value))
				{
					this.OnFromDayChanging(value);
					this.SendPropertyChanging();
					this._FromDay = value;
					this.SendPropertyChanged("FromDay");
					this.OnFromDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDay", DbType="Int NOT NULL")]
		public System.Nullable<int> ToDay
		{
			get
			{
				return this._ToDay;
			}
			set
			{
				if ((this._ToDay != value))
				{
					this.OnToDayChanging(value);
					this.SendPropertyChanging();
					this._ToDay = value;
					this.SendPropertyChanged("ToDay");
					this.OnToDayChanged();
				}
			}
		}
		
		/// <summary>
		/// Group patterns whose PatternID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepattern_clienteleclubgrouppattern", Storage="_clienteleclubgrouppatterns", ThisKey="ID", OtherKey="PatternID")]
		public EntitySet<clienteleclubgrouppattern> clienteleclubgrouppatterns
		{
			get
			{
				return this._clienteleclubgrouppatterns;
			}
			set
			{
				// Assign replaces the items in the existing set, so the callbacks from the
				// constructor keep working; the other two collection setters work the same way.
				this._clienteleclubgrouppatterns.Assign(value);
			}
		}
		
		/// <summary>
		/// Prestige rows whose PatternID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepattern_clienteleclubprestige", Storage="_clienteleclubprestiges", ThisKey="ID", OtherKey="PatternID")]
		public EntitySet<clienteleclubprestige> clienteleclubprestiges
		{
			get
			{
				return this._clienteleclubprestiges;
			}
			set
			{
				this._clienteleclubprestiges.Assign(value);
			}
		}
		
		/// <summary>
		/// Detail rows whose PatternID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepattern_clienteleclubprestigepatterndetail", Storage="_clienteleclubprestigepatterndetails", ThisKey="ID", OtherKey="PatternID")]
		public EntitySet<clienteleclubprestigepatterndetail> clienteleclubprestigepatterndetails
		{
			get
			{
				return this._clienteleclubprestigepatterndetails;
			}
			set
			{
				this._clienteleclubprestigepatterndetails.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subscribers are checked first because invoking an event that has none attached would
		/// throw.
		/// </summary>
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
		/// Runs when a group pattern is added to the set: PropertyChanging is raised first so the
		/// tracker records this row, then the child's reference is pointed here; the other attach
		/// callbacks below do the same for their own child types.
		/// </summary>
		private void attach_clienteleclubgrouppatterns(clienteleclubgrouppattern entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestigepattern = this;
		}
		
		/// <summary>
		/// Runs when a group pattern leaves the set and clears the child's reference; the other
		/// detach callbacks below mirror it.
		/// </summary>
		private void detach_clienteleclubgrouppatterns(clienteleclubgrouppattern entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestigepattern = null;
		}
		
		private void attach_clienteleclubprestiges(clienteleclubprestige entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestigepattern = this;
		}
		
		private void detach_clienteleclubprestiges(clienteleclubprestige entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestigepattern = null;
		}
		
		private void attach_clienteleclubprestigepatterndetails(clienteleclubprestigepatterndetail entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestigepattern = this;
		}
		
		private void detach_clienteleclubprestigepatterndetails(clienteleclubprestigepatterndetail entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubprestigepattern = null;
		}
	}
}
