/*
 * Maps the dbo.tblchktemplate table to an entity class for LINQ to SQL. Each column property keeps
 * its value in a private field. Its setter acts only when the new value differs: it raises
 * PropertyChanging, writes the field, then raises PropertyChanged, so change tracking can see the
 * edit. Six EntitySet collections hold child rows joined on ChkTemplate_ID. The constructor gives
 * each set attach and detach callbacks, which set or clear the child's tblchktemplate reference so
 * both sides of the link agree.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblchktemplate")]
	public class tblchktemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty property name is shared by every PropertyChanging
		/// event from every tblchktemplate, so a listener cannot learn from these arguments which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the primary key; the six child associations match their own ChkTemplate_ID against
		/// this value.
		/// </summary>
		private int _ChkTemplate_ID;
		
		private string _Bank_Name;
		
		private System.Nullable<double> _Width;
		
		private System.Nullable<double> _Height;
		
		private string _Image;
		
		private System.Nullable<double> _HorResulation;
		
		private System.Nullable<double> _VerResulation;
		
		private int _Type;
		
		private int _count;
		
		private int _multiMode;
		
		private string _code;
		
		private string _date;
		
		private long _User_ID;
		
		/// <summary>
		/// Raw image bytes, held as Binary to match the Image column type.
		/// </summary>
		private System.Data.Linq.Binary _img;
		
		private int _BackColor;
		
		private byte _TemplateType;
		
		private string _roozActive;
		
		/// <summary>
		/// The six EntitySet fields are created only in the constructor, so they are non-null on
		/// any constructed instance; the association setters replace their contents, not the field.
		/// </summary>
		private EntitySet<crmfiltertemplate> _crmfiltertemplates;
		
		private EntitySet<hidentemplate> _hidentemplates;
		
		private EntitySet<smsservice> _smsservices;
		
		private EntitySet<tblchktxtbox> _tblchktxtboxes;
		
		private EntitySet<workflow> _workflows;
		
		private EntitySet<bayganilist> _bayganilists;
		
		public tblchktemplate()
		{
			// Each set gets an attach callback, run when a child is added, and a detach callback,
			// run when one is removed; these keep the child's back-reference in step with the
			// collection.
			this._crmfiltertemplates = new EntitySet<crmfiltertemplate>(new Action<crmfiltertemplate>(this.attach_crmfiltertemplates), new Action<crmfiltertemplate>(this.detach_crmfiltertemplates));
			this._hidentemplates = new EntitySet<hidentemplate>(new Action<hidentemplate>(this.attach_hidentemplates), new Action<hidentemplate>(this.detach_hidentemplates));
			this._smsservices = new EntitySet<smsservice>(new Action<smsservice>(this.attach_smsservices), new Action<smsservice>(this.detach_smsservices));
			this._tblchktxtboxes = new EntitySet<tblchktxtbox>(new Action<tblchktxtbox>(this.attach_tblchktxtboxes), new Action<tblchktxtbox>(this.detach_tblchktxtboxes));
			this._workflows = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows), new Action<workflow>(this.detach_workflows));
			this._bayganilists = new EntitySet<bayganilist>(new Action<bayganilist>(this.attach_bayganilists), new Action<bayganilist>(this.detach_bayganilists));
		}
		
		/// <summary>
		/// IsPrimaryKey marks this column as the row identity LINQ to SQL uses to match this object
		/// to its database row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ChkTemplate_ID
		{
			get
			{
				return this._ChkTemplate_ID;
			}
			set
			{
				// Assigning the value already held raises neither event, so rewriting an unchanged
				// key does not look like an edit.
				if ((this._ChkTemplate_ID != value))
				{
					// Changing is raised before the field is written and Changed after, so a
					// PropertyChanging listener still sees the old value.
					this.SendPropertyChanging();
					this._ChkTemplate_ID = value;
					this.SendPropertyChanged("ChkTemplate_ID");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and CanBeNull=false, so the mapping expects a non-null string
		/// here when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Bank_Name
		{
			get
			{
				return this._Bank_Name;
			}
			set
			{
				if ((this._Bank_Name != value))
				{
					this.SendPropertyChanging();
					this._Bank_Name = value;
					this.SendPropertyChanged("Bank_Name");
				}
			}
		}
		
		/// <summary>
		/// A nullable double maps to a nullable Float column; null stands for database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Float")]
		public System.Nullable<double> Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				// Comparison of nullable values is lifted: null against null counts as equal and
				// raises nothing, while null against 2.0 counts as a change.
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Float")]
		public System.Nullable<double> Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="NVarChar(150)")]
		public string Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this.SendPropertyChanging();
					this._Image = value;
					this.SendPropertyChanged("Image");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HorResulation", DbType="Float")]
		public System.Nullable<double> HorResulation
		{
			get
			{
				return this._HorResulation;
			}
			set
			{
				if ((this._HorResulation != value))
				{
					this.SendPropertyChanging();
					this._HorResulation = value;
					this.SendPropertyChanged("HorResulation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerResulation", DbType="Float")]
		public System.Nullable<double> VerResulation
		{
			get
			{
				return this._VerResulation;
			}
			set
			{
				if ((this._VerResulation != value))
				{
					this.SendPropertyChanging();
					this._VerResulation = value;
					this.SendPropertyChanged("VerResulation");
				}
			}
		}
		
		/// <summary>
		/// Type, count, multiMode and BackColor are non-nullable ints for NOT NULL columns, so a
		/// new object holds 0 until they are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_count", DbType="Int NOT NULL")]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				if ((this._count != value))
				{
					this.SendPropertyChanging();
					this._count = value;
					this.SendPropertyChanged("count");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_multiMode", DbType="Int NOT NULL")]
		public int multiMode
		{
			get
			{
				return this._multiMode;
			}
			set
			{
				if ((this._multiMode != value))
				{
					this.SendPropertyChanging();
					this._multiMode = value;
					this.SendPropertyChanged("multiMode");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) places no length limit on this text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="NVarChar(MAX)")]
		public string code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
				}
			}
		}
		
		/// <summary>
		/// The date is kept as text of at most 10 characters, not as a DateTime, so the program
		/// must format and parse it itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(10)")]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
				}
			}
		}
		
		/// <summary>
		/// BigInt maps to long, so user IDs above int's range of 2,147,483,647 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL")]
		public long User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this image column out of the optimistic concurrency check on
		/// update, so a changed image in the database does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_img", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary img
		{
			get
			{
				return this._img;
			}
			set
			{
				if ((this._img != value))
				{
					this.SendPropertyChanging();
					this._img = value;
					this.SendPropertyChanged("img");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackColor", DbType="Int NOT NULL")]
		public int BackColor
		{
			get
			{
				return this._BackColor;
			}
			set
			{
				if ((this._BackColor != value))
				{
					this.SendPropertyChanging();
					this._BackColor = value;
					this.SendPropertyChanged("BackColor");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, which limits TemplateType to 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateType", DbType="TinyInt NOT NULL")]
		public byte TemplateType
		{
			get
			{
				return this._TemplateType;
			}
			set
			{
				if ((this._TemplateType != value))
				{
					this.SendPropertyChanging();
					this._TemplateType = value;
					this.SendPropertyChanged("TemplateType");
				}
			}
		}
		
		/// <summary>
		/// Short text of at most 4 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_roozActive", DbType="NVarChar(4)")]
		public string roozActive
		{
			get
			{
				return this._roozActive;
			}
			set
			{
				if ((this._roozActive != value))
				{
					this.SendPropertyChanging();
					this._roozActive = value;
					this.SendPropertyChanged("roozActive");
				}
			}
		}
		
		/// <summary>
		/// One template has many crmfiltertemplate rows, joined where the child's ChkTemplate_ID
		/// equals this template's ChkTemplate_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_crmfiltertemplate", Storage="_crmfiltertemplates", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID")]
		public EntitySet<crmfiltertemplate> crmfiltertemplates
		{
			get
			{
				return this._crmfiltertemplates;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the attach and detach callbacks wired in the constructor stay in
				// effect.
				this._crmfiltertemplates.Assign(value);
			}
		}
		
		/// <summary>
		/// Same one-to-many join on ChkTemplate_ID, here to hidentemplate rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_hidentemplate", Storage="_hidentemplates", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID")]
		public EntitySet<hidentemplate> hidentemplates
		{
			get
			{
				return this._hidentemplates;
			}
			set
			{
				this._hidentemplates.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to smsservice rows, joined on ChkTemplate_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_smsservice", Storage="_smsservices", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID")]
		public EntitySet<smsservice> smsservices
		{
			get
			{
				return this._smsservices;
			}
			set
			{
				this._smsservices.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblchktxtbox rows, joined on ChkTemplate_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_tblchktxtbox", Storage="_tblchktxtboxes", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID")]
		public EntitySet<tblchktxtbox> tblchktxtboxes
		{
			get
			{
				return this._tblchktxtboxes;
			}
			set
			{
				this._tblchktxtboxes.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to workflow rows, joined on ChkTemplate_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_workflow", Storage="_workflows", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID")]
		public EntitySet<workflow> workflows
		{
			get
			{
				return this._workflows;
			}
			set
			{
				this._workflows.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to bayganilist rows, joined on ChkTemplate_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_bayganilist", Storage="_bayganilists", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID")]
		public EntitySet<bayganilist> bayganilists
		{
			get
			{
				return this._bayganilists;
			}
			set
			{
				this._bayganilists.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every setter and by every attach and detach callback; it does nothing when no
		/// handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds fresh arguments with the property name each
		/// time, so listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Adding a child counts as a change to this parent, so PropertyChanging is raised before
		/// the child's tblchktemplate is pointed at this object.
		/// </summary>
		private void attach_crmfiltertemplates(crmfiltertemplate entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = this;
		}
		
		/// <summary>
		/// Removing a child clears its tblchktemplate reference, after first raising
		/// PropertyChanging on this parent.
		/// </summary>
		private void detach_crmfiltertemplates(crmfiltertemplate entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = null;
		}
		
		/// <summary>
		/// The callbacks for the other five sets repeat this pattern for their own child types.
		/// </summary>
		private void attach_hidentemplates(hidentemplate entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = this;
		}
		
		private void detach_hidentemplates(hidentemplate entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = null;
		}
		
		private void attach_smsservices(smsservice entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = this;
		}
		
		private void detach_smsservices(smsservice entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = null;
		}
		
		private void attach_tblchktxtboxes(tblchktxtbox entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = this;
		}
		
		private void detach_tblchktxtboxes(tblchktxtbox entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = null;
		}
		
		private void attach_workflows(workflow entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = this;
		}
		
		private void detach_workflows(workflow entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = null;
		}
		
		private void attach_bayganilists(bayganilist entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = this;
		}
		
		/// <summary>
		/// The last detach callback, for bayganilist; like the rest, it raises PropertyChanging on
		/// the parent before clearing the child's reference.
		/// </summary>
		private void detach_bayganilists(bayganilist entity)
		{
			this.SendPropertyChanging();
			entity.tblchktemplate = null;
		}
	}
}
