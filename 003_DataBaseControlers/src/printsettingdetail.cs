/*
 * Maps one row of dbo.printsettingdetail to an object that a LINQ to SQL DataContext can load,
 * change-track and save. Each column setter ignores a value equal to the stored one. Otherwise,
 * after the extra foreign-key check in IDPS, it calls the partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls the Changed hook. The row
 * is the child of a printsetting, matched by IDPS, and the parent of printsettingdetailgoodstype
 * rows, matched by ID. The printsetting setter keeps both parent collections and IDPS in step, and
 * callbacks on the child collection set or clear each child's back-reference.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Data.Linq.SqlClient;
using System.Data.Common;


namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.printsettingdetail")]
	public partial class printsettingdetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args object with an empty property name is shared by every PropertyChanging
		/// event of every instance. Listeners learn that the entity is about to change but not
		/// which member, and no new args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		/// <summary>
		/// Holds the foreign-key value for the parent printsetting row. Once _printsetting holds a
		/// loaded or assigned entity, only the printsetting setter writes this field, copying the
		/// parent's ID into it.
		/// </summary>
		private int _IDPS;

		private byte _FType;

		private byte _Psize;

		private byte _Add;

		private byte _FShape;

		private bool _Psan_no;

		private bool _PName;

		private bool _PAtlas;

		private bool _PAddress;

		private bool _PTel;

		private bool _PShSanF;

		private bool _PTelKh;

		private bool _PAddressKh;

		private bool _PMandeSh;

		private bool _PFanni;

		private bool _PSharhF;

		private bool _PAnbar;

		private bool _PTakh;

		private bool _PVisitor;

		private bool _PLevel;

		private bool _PTarafHes;

		private bool _PUser;

		private byte _RoundPrice;

		private byte _tullPage;

		private string _header;

		private string _Footer1;

		private string _Footer2;

		private string _Footer3;

		private string _Footer4;

		private bool _PMobile1;

		/// <summary>
		/// Holds the XML column value. The mapping below has no NOT NULL, so null is a valid stored
		/// value here.
		/// </summary>
		private System.Xml.Linq.XElement _orderItem;

		private byte _TypePrintInSabt;

		private byte _TypePrintInTasvieh;

		private bool _PDate;

		private bool _PFactorNo;

		private bool _PItemEditPrin;

		private bool _PrintCourier;

		private bool _PMandehMojoudiKala;

		private bool _CloseAfterPrint;

		private bool _PRemoveVisitorMandeh;
		
		/// <summary>
		/// Holds the child rows whose IDPrintSettingDetail equals this row's ID. Adding to or
		/// removing from this set runs the attach and detach callbacks at the end of the class,
		/// which keep each child's back-reference pointing at this object.
		/// </summary>
		private EntitySet<printsettingdetailgoodstype> _printsettingdetailgoodstypes;

		/// <summary>
		/// Holds the parent reference. Its HasLoadedOrAssignedValue flag decides whether IDPS may
		/// still be written directly.
		/// </summary>
		private EntityRef<printsetting> _printsetting;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks, one Changing/Changed pair per column. Another part of this class may give
		/// them bodies. A pair left without a body is dropped at compile time together with every
		/// call to it, so the setters then do only the compare, the two events and the store.
		/// </summary>
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDPSChanging(int value);
		partial void OnIDPSChanged();
		partial void OnFTypeChanging(byte value);
		partial void OnFTypeChanged();
		partial void OnPsizeChanging(byte value);
		partial void OnPsizeChanged();
		partial void OnAddChanging(byte value);
		partial void OnAddChanged();
		partial void OnFShapeChanging(byte value);
		partial void OnFShapeChanged();
		partial void OnPsan_noChanging(bool value);
		partial void OnPsan_noChanged();
		partial void OnPNameChanging(bool value);
		partial void OnPNameChanged();
		partial void OnPAtlasChanging(bool value);
		partial void OnPAtlasChanged();
		partial void OnPAddressChanging(bool value);
		partial void OnPAddressChanged();
		partial void OnPTelChanging(bool value);
		partial void OnPTelChanged();
		partial void OnPShSanFChanging(bool value);
		partial void OnPShSanFChanged();
		partial void OnPTelKhChanging(bool value);
		partial void OnPTelKhChanged();
		partial void OnPAddressKhChanging(bool value);
		partial void OnPAddressKhChanged();
		partial void OnPMandeShChanging(bool value);
		partial void OnPMandeShChanged();
		partial void OnPFanniChanging(bool value);
		partial void OnPFanniChanged();
		partial void OnPSharhFChanging(bool value);
		partial void OnPSharhFChanged();
		partial void OnPAnbarChanging(bool value);
		partial void OnPAnbarChanged();
		partial void OnPTakhChanging(bool value);
		partial void OnPTakhChanged();
		partial void OnPVisitorChanging(bool value);
		partial void OnPVisitorChanged();
		partial void OnPLevelChanging(bool value);
		partial void OnPLevelChanged();
		partial void OnPTarafHesChanging(bool value);
		partial void OnPTarafHesChanged();
		partial void OnPUserChanging(bool value);
		partial void OnPUserChanged();
		partial void OnRoundPriceChanging(byte value);
		partial void OnRoundPriceChanged();
		partial void OntullPageChanging(byte value);
		partial void OntullPageChanged();
		partial void OnheaderChanging(string value);
		partial void OnheaderChanged();
		partial void OnFooter1Changing(string value);
		partial void OnFooter1Changed();
		partial void OnFooter2Changing(string value);
		partial void OnFooter2Changed();
		partial void OnFooter3Changing(string value);
		partial void OnFooter3Changed();
		partial void OnFooter4Changing(string value);
		partial void OnFooter4Changed();
		partial void OnPMobile1Changing(bool value);
		partial void OnPMobile1Changed();
		partial void OnorderItemChanging(System.Xml.Linq.XElement value);
		partial void OnorderItemChanged();
		partial void OnTypePrintInSabtChanging(byte value);
		partial void OnTypePrintInSabtChanged();
		partial void OnTypePrintInTasviehChanging(byte value);
		partial void OnTypePrintInTasviehChanged();
		partial void OnPDateChanging(bool value);
		partial void OnPDateChanged();
		partial void OnPFactorNoChanging(bool value);
		partial void OnPFactorNoChanged();
		partial void OnPItemEditPrinChanging(bool value);
		partial void OnPItemEditPrinChanged();
		partial void OnPrintCourierChanging(bool value);
		partial void OnPrintCourierChanged();
		partial void OnPMandehMojoudiKalaChanging(bool value);
		partial void OnPMandehMojoudiKalaChanged();
		partial void OnCloseAfterPrintChanging(bool value);
		partial void OnCloseAfterPrintChanged();
		partial void OnPRemoveVisitorMandehChanging(bool value);
		partial void OnPRemoveVisitorMandehChanged();
		#endregion
		
		/// <summary>
		/// Sets up both relationship holders before any property is touched. The column fields keep
		/// their CLR defaults (0, false, null) until they are assigned or loaded.
		/// </summary>
		public printsettingdetail()
		{
			// Both delegates are bound to this instance. Every entity added to or removed from the
			// collection therefore gets its printsettingdetail property set to this object or to
			// null.
			this._printsettingdetailgoodstypes = new EntitySet<printsettingdetailgoodstype>(new Action<printsettingdetailgoodstype>(this.attach_printsettingdetailgoodstypes), new Action<printsettingdetailgoodstype>(this.detach_printsettingdetailgoodstypes));
			// Starts as an empty EntityRef with no value loaded or assigned.
			// HasLoadedOrAssignedValue is false, so IDPS can be set directly until a parent is
			// attached.
			this._printsetting = default(EntityRef<printsetting>);

		}
		
		/// <summary>
		/// Primary key. It is not marked as database-generated, so the value held here before
		/// insert is the one written to the row, and child rows in printsettingdetailgoodstypes are
		/// matched on it.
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
				// Assigning the value already stored does nothing: no hooks run and no events
				// fire, so the change tracker does not see the entity as modified.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging fires before the field is overwritten because a tracking
					// DataContext copies the original values on this event. If it were raised
					// after the store, the new value would be taken as the original and the update
					// could be missed.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to printsetting.ID, and the ThisKey of the printsetting association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPS", DbType="Int NOT NULL")]
		public int IDPS
		{
			get
			{
				return this._IDPS;
			}
			set
			{
				if ((this._IDPS != value))
				{
					// Once the printsetting reference has been loaded or assigned, writing a
					// different IDPS throws ForeignKeyReferenceAlreadyHasValueException, since the
					// key and the object reference would then disagree. Change the parent through
					// the printsetting property instead, which rewrites this field itself.
					// Assigning the current value still passes, because the equality check runs
					// first.
					if (this._printsetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPSChanging(value);
					this.SendPropertyChanging();
					this._IDPS = value;
					this.SendPropertyChanged("IDPS");
					this.OnIDPSChanged();
				}
			}
		}
		
		/// <summary>
		/// This TinyInt column is held as a byte, so values are limited to 0 through 255. The same
		/// range applies to every byte property in this class; assigning a wider number requires an
		/// explicit cast, which can wrap or throw depending on the checked context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FType", DbType="TinyInt NOT NULL")]
		public byte FType
		{
			get
			{
				return this._FType;
			}
			set
			{
				if ((this._FType != value))
				{
					this.OnFTypeChanging(value);
					this.SendPropertyChanging();
					this._FType = value;
					this.SendPropertyChanged("FType");
					this.OnFTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Psize", DbType="TinyInt NOT NULL")]
		public byte Psize
		{
			get
			{
				return this._Psize;
			}
			set
			{
				if ((this._Psize != value))
				{
					this.OnPsizeChanging(value);
					this.SendPropertyChanging();
					this._Psize = value;
					this.SendPropertyChanged("Psize");
					this.OnPsizeChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because ADD is a reserved word in T-SQL. Without the
		/// brackets, the SQL built for this column would not parse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Add]", Storage="_Add", DbType="TinyInt NOT NULL")]
		public byte Add
		{
			get
			{
				return this._Add;
			}
			set
			{
				if ((this._Add != value))
				{
					this.OnAddChanging(value);
					this.SendPropertyChanging();
					this._Add = value;
					this.SendPropertyChanged("Add");
					this.OnAddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FShape", DbType="TinyInt NOT NULL")]
		public byte FShape
		{
			get
			{
				return this._FShape;
			}
			set
			{
				if ((this._FShape != value))
				{
					this.OnFShapeChanging(value);
					this.SendPropertyChanging();
					this._FShape = value;
					this.SendPropertyChanged("FShape");
					this.OnFShapeChanged();
				}
			}
		}
		
		/// <summary>
		/// First of the Bit NOT NULL columns held as bool. As with every bool property here, a new
		/// instance starts at false, which is the value inserted unless the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Psan_no", DbType="Bit NOT NULL")]
		public bool Psan_no
		{
			get
			{
				return this._Psan_no;
			}
			set
			{
				if ((this._Psan_no != value))
				{
					this.OnPsan_noChanging(value);
					this.SendPropertyChanging();
					this._Psan_no = value;
					this.SendPropertyChanged("Psan_no");
					this.OnPsan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PName", DbType="Bit NOT NULL")]
		public bool PName
		{
			get
			{
				return this._PName;
			}
			set
			{
				if ((this._PName != value))
				{
					this.OnPNameChanging(value);
					this.SendPropertyChanging();
					this._PName = value;
					this.SendPropertyChanged("PName");
					this.OnPNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAtlas", DbType="Bit NOT NULL")]
		public bool PAtlas
		{
			get
			{
				return this._PAtlas;
			}
			set
			{
				if ((this._PAtlas != value))
				{
					this.OnPAtlasChanging(value);
					this.SendPropertyChanging();
					this._PAtlas = value;
					this.SendPropertyChanged("PAtlas");
					this.OnPAtlasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAddress", DbType="Bit NOT NULL")]
		public bool PAddress
		{
			get
			{
				return this._PAddress;
			}
			set
			{
				if ((this._PAddress != value))
				{
					this.OnPAddressChanging(value);
					this.SendPropertyChanging();
					this._PAddress = value;
					this.SendPropertyChanged("PAddress");
					this.OnPAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTel", DbType="Bit NOT NULL")]
		public bool PTel
		{
			get
			{
				return this._PTel;
			}
			set
			{
				if ((this._PTel != value))
				{
					this.OnPTelChanging(value);
					this.SendPropertyChanging();
					this._PTel = value;
					this.SendPropertyChanged("PTel");
					this.OnPTelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PShSanF", DbType="Bit NOT NULL")]
		public bool PShSanF
		{
			get
			{
				return this._PShSanF;
			}
			set
			{
				if ((this._PShSanF != value))
				{
					this.OnPShSanFChanging(value);
					this.SendPropertyChanging();
					this._PShSanF = value;
					this.SendPropertyChanged("PShSanF");
					this.OnPShSanFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTelKh", DbType="Bit NOT NULL")]
		public bool PTelKh
		{
			get
			{
				return this._PTelKh;
			}
			set
			{
				if ((this._PTelKh != value))
				{
					this.OnPTelKhChanging(value);
					this.SendPropertyChanging();
					this._PTelKh = value;
					this.SendPropertyChanged("PTelKh");
					this.OnPTelKhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAddressKh", DbType="Bit NOT NULL")]
		public bool PAddressKh
		{
			get
			{
				return this._PAddressKh;
			}
			set
			{
				if ((this._PAddressKh != value))
				{
					this.OnPAddressKhChanging(value);
					this.SendPropertyChanging();
					this._PAddressKh = value;
					this.SendPropertyChanged("PAddressKh");
					this.OnPAddressKhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMandeSh", DbType="Bit NOT NULL")]
		public bool PMandeSh
		{
			get
			{
				return this._PMandeSh;
			}
			set
			{
				if ((this._PMandeSh != value))
				{
					this.OnPMandeShChanging(value);
					this.SendPropertyChanging();
					this._PMandeSh = value;
					this.SendPropertyChanged("PMandeSh");
					this.OnPMandeShChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFanni", DbType="Bit NOT NULL")]
		public bool PFanni
		{
			get
			{
				return this._PFanni;
			}
			set
			{
				if ((this._PFanni != value))
				{
					this.OnPFanniChanging(value);
					this.SendPropertyChanging();
					this._PFanni = value;
					this.SendPropertyChanged("PFanni");
					this.OnPFanniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PSharhF", DbType="Bit NOT NULL")]
		public bool PSharhF
		{
			get
			{
				return this._PSharhF;
			}
			set
			{
				if ((this._PSharhF != value))
				{
					this.OnPSharhFChanging(value);
					this.SendPropertyChanging();
					this._PSharhF = value;
					this.SendPropertyChanged("PSharhF");
					this.OnPSharhFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAnbar", DbType="Bit NOT NULL")]
		public bool PAnbar
		{
			get
			{
				return this._PAnbar;
			}
			set
			{
				if ((this._PAnbar != value))
				{
					this.OnPAnbarChanging(value);
					this.SendPropertyChanging();
					this._PAnbar = value;
					this.SendPropertyChanged("PAnbar");
					this.OnPAnbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTakh", DbType="Bit NOT NULL")]
		public bool PTakh
		{
			get
			{
				return this._PTakh;
			}
			set
			{
				if ((this._PTakh != value))
				{
					this.OnPTakhChanging(value);
					this.SendPropertyChanging();
					this._PTakh = value;
					this.SendPropertyChanged("PTakh");
					this.OnPTakhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVisitor", DbType="Bit NOT NULL")]
		public bool PVisitor
		{
			get
			{
				return this._PVisitor;
			}
			set
			{
				if ((this._PVisitor != value))
				{
					this.OnPVisitorChanging(value);
					this.SendPropertyChanging();
					this._PVisitor = value;
					this.SendPropertyChanged("PVisitor");
					this.OnPVisitorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLevel", DbType="Bit NOT NULL")]
		public bool PLevel
		{
			get
			{
				return this._PLevel;
			}
			set
			{
				if ((this._PLevel != value))
				{
					this.OnPLevelChanging(value);
					this.SendPropertyChanging();
					this._PLevel = value;
					this.SendPropertyChanged("PLevel");
					this.OnPLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTarafHes", DbType="Bit NOT NULL")]
		public bool PTarafHes
		{
			get
			{
				return this._PTarafHes;
			}
			set
			{
				if ((this._PTarafHes != value))
				{
					this.OnPTarafHesChanging(value);
					this.SendPropertyChanging();
					this._PTarafHes = value;
					this.SendPropertyChanged("PTarafHes");
					this.OnPTarafHesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PUser", DbType="Bit NOT NULL")]
		public bool PUser
		{
			get
			{
				return this._PUser;
			}
			set
			{
				if ((this._PUser != value))
				{
					this.OnPUserChanging(value);
					this.SendPropertyChanging();
					this._PUser = value;
					this.SendPropertyChanged("PUser");
					this.OnPUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoundPrice", DbType="TinyInt NOT NULL")]
		public byte RoundPrice
		{
			get
			{
				return this._RoundPrice;
			}
			set
			{
				if ((this._RoundPrice != value))
				{
					this.OnRoundPriceChanging(value);
					this.SendPropertyChanging();
					this._RoundPrice = value;
					this.SendPropertyChanged("RoundPrice");
					this.OnRoundPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tullPage", DbType="TinyInt NOT NULL")]
		public byte tullPage
		{
			get
			{
				return this._tullPage;
			}
			set
			{
				if ((this._tullPage != value))
				{
					this.OntullPageChanging(value);
					this.SendPropertyChanging();
					this._tullPage = value;
					this.SendPropertyChanged("tullPage");
					this.OntullPageChanged();
				}
			}
		}
		
		/// <summary>
		/// This column is NVarChar(MAX) NOT NULL with CanBeNull=false, but the field starts as null
		/// on a new instance. header and each of the four footers must be given a string, even an
		/// empty one, before the row is inserted, or the NOT NULL column rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_header", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string header
		{
			get
			{
				return this._header;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string from
				// another instance raises no events. null and the empty string count as different
				// values.
				if ((this._header != value))
				{
					this.OnheaderChanging(value);
					this.SendPropertyChanging();
					this._header = value;
					this.SendPropertyChanged("header");
					this.OnheaderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Footer1
		{
			get
			{
				return this._Footer1;
			}
			set
			{
				if ((this._Footer1 != value))
				{
					this.OnFooter1Changing(value);
					this.SendPropertyChanging();
					this._Footer1 = value;
					this.SendPropertyChanged("Footer1");
					this.OnFooter1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer2", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Footer2
		{
			get
			{
				return this._Footer2;
			}
			set
			{
				if ((this._Footer2 != value))
				{
					this.OnFooter2Changing(value);
					this.SendPropertyChanging();
					this._Footer2 = value;
					this.SendPropertyChanged("Footer2");
					this.OnFooter2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer3", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Footer3
		{
			get
			{
				return this._Footer3;
			}
			set
			{
				if ((this._Footer3 != value))
				{
					this.OnFooter3Changing(value);
					this.SendPropertyChanging();
					this._Footer3 = value;
					this.SendPropertyChanged("Footer3");
					this.OnFooter3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer4", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Footer4
		{
			get
			{
				return this._Footer4;
			}
			set
			{
				if ((this._Footer4 != value))
				{
					this.OnFooter4Changing(value);
					this.SendPropertyChanging();
					this._Footer4 = value;
					this.SendPropertyChanged("Footer4");
					this.OnFooter4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMobile1", DbType="Bit NOT NULL")]
		public bool PMobile1
		{
			get
			{
				return this._PMobile1;
			}
			set
			{
				if ((this._PMobile1 != value))
				{
					this.OnPMobile1Changing(value);
					this.SendPropertyChanging();
					this._PMobile1 = value;
					this.SendPropertyChanged("PMobile1");
					this.OnPMobile1Changed();
				}
			}
		}
		
		/// <summary>
		/// Xml column excluded from optimistic concurrency checks by UpdateCheck.Never, so its
		/// value is not part of the WHERE clause when this row is updated or deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderItem", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement orderItem
		{
			get
			{
				return this._orderItem;
			}
			set
			{
				// XElement is compared by reference here. Assigning a different element with
				// identical content counts as a change, while editing the stored element in place
				// never passes through this setter and raises no events.
				if ((this._orderItem != value))
				{
					this.OnorderItemChanging(value);
					this.SendPropertyChanging();
					this._orderItem = value;
					this.SendPropertyChanged("orderItem");
					this.OnorderItemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePrintInSabt", DbType="TinyInt NOT NULL")]
		public byte TypePrintInSabt
		{
			get
			{
				return this._TypePrintInSabt;
			}
			set
			{
				if ((this._TypePrintInSabt != value))
				{
					this.OnTypePrintInSabtChanging(value);
					this.SendPropertyChanging();
					this._TypePrintInSabt = value;
					this.SendPropertyChanged("TypePrintInSabt");
					this.OnTypePrintInSabtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePrintInTasvieh", DbType="TinyInt NOT NULL")]
		public byte TypePrintInTasvieh
		{
			get
			{
				return this._TypePrintInTasvieh;
			}
			set
			{
				if ((this._TypePrintInTasvieh != value))
				{
					this.OnTypePrintInTasviehChanging(value);
					this.SendPropertyChanging();
					this._TypePrintInTasvieh = value;
					this.SendPropertyChanged("TypePrintInTasvieh");
					this.OnTypePrintInTasviehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDate", DbType="Bit NOT NULL")]
		public bool PDate
		{
			get
			{
				return this._PDate;
			}
			set
			{
				if ((this._PDate != value))
				{
					this.OnPDateChanging(value);
					this.SendPropertyChanging();
					this._PDate = value;
					this.SendPropertyChanged("PDate");
					this.OnPDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFactorNo", DbType="Bit NOT NULL")]
		public bool PFactorNo
		{
			get
			{
				return this._PFactorNo;
			}
			set
			{
				if ((this._PFactorNo != value))
				{
					this.OnPFactorNoChanging(value);
					this.SendPropertyChanging();
					this._PFactorNo = value;
					this.SendPropertyChanged("PFactorNo");
					this.OnPFactorNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PItemEditPrin", DbType="Bit NOT NULL")]
		public bool PItemEditPrin
		{
			get
			{
				return this._PItemEditPrin;
			}
			set
			{
				if ((this._PItemEditPrin != value))
				{
					this.OnPItemEditPrinChanging(value);
					this.SendPropertyChanging();
					this._PItemEditPrin = value;
					this.SendPropertyChanged("PItemEditPrin");
					this.OnPItemEditPrinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintCourier", DbType="Bit NOT NULL")]
		public bool PrintCourier
		{
			get
			{
				return this._PrintCourier;
			}
			set
			{
				if ((this._PrintCourier != value))
				{
					this.OnPrintCourierChanging(value);
					this.SendPropertyChanging();
					this._PrintCourier = value;
					this.SendPropertyChanged("PrintCourier");
					this.OnPrintCourierChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMandehMojoudiKala", DbType="Bit NOT NULL")]
		public bool PMandehMojoudiKala
		{
			get
			{
				return this._PMandehMojoudiKala;
			}
			set
			{
				if ((this._PMandehMojoudiKala != value))
				{
					this.OnPMandehMojoudiKalaChanging(value);
					this.SendPropertyChanging();
					this._PMandehMojoudiKala = value;
					this.SendPropertyChanged("PMandehMojoudiKala");
					this.OnPMandehMojoudiKalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseAfterPrint", DbType="Bit NOT NULL")]
		public bool CloseAfterPrint
		{
			get
			{
				return this._CloseAfterPrint;
			}
			set
			{
				if ((this._CloseAfterPrint != value))
				{
					this.OnCloseAfterPrintChanging(value);
					this.SendPropertyChanging();
					this._CloseAfterPrint = value;
					this.SendPropertyChanged("CloseAfterPrint");
					this.OnCloseAfterPrintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRemoveVisitorMandeh", DbType="Bit NOT NULL")]
		public bool PRemoveVisitorMandeh
		{
			get
			{
				return this._PRemoveVisitorMandeh;
			}
			set
			{
				if ((this._PRemoveVisitorMandeh != value))
				{
					this.OnPRemoveVisitorMandehChanging(value);
					this.SendPropertyChanging();
					this._PRemoveVisitorMandeh = value;
					this.SendPropertyChanged("PRemoveVisitorMandeh");
					this.OnPRemoveVisitorMandehChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from ID to printsettingdetailgoodstype.IDPrintSettingDetail. The getter
		/// hands out the same EntitySet instance that was created in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="printsettingdetail_printsettingdetailgoodstype", Storage="_printsettingdetailgoodstypes", ThisKey="ID", OtherKey="IDPrintSettingDetail")]
		public EntitySet<printsettingdetailgoodstype> printsettingdetailgoodstypes
		{
			get
			{
				return this._printsettingdetailgoodstypes;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence rather than swapping
				// the EntitySet object. The attach and detach callbacks run for the rows that are
				// added and removed, and the field itself is never replaced.
				this._printsettingdetailgoodstypes.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link from IDPS to printsetting.ID. With DeleteOnNull=true, setting this
		/// property to null on a tracked entity marks the row for deletion at the next
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="printsetting_printsettingdetail", Storage="_printsetting", ThisKey="IDPS", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public printsetting printsetting
		{
			get
			{
				return this._printsetting.Entity;
			}
			set
			{
				printsetting previousValue = this._printsetting.Entity;
				// Runs when the parent really changes, or when no parent has been loaded or
				// assigned yet. Even assigning null or the same object to a fresh entity therefore
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._printsetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent first. Entity is cleared before Remove, so if
					// the removal calls back into this setter, the previous value read there is
					// null and no second removal happens.
					if ((previousValue != null))
					{
						this._printsetting.Entity = null;
						previousValue.printsettingdetails.Remove(this);
					}
					// The new reference is stored before Add, so this entity is already linked
					// when the new parent's collection receives it.
					this._printsetting.Entity = value;
					if ((value != null))
					{
						value.printsettingdetails.Add(this);
						// The key field is written directly because the IDPS setter would throw
						// now that a reference is assigned. For example, assigning a printsetting
						// whose ID is 7 leaves IDPS at 7 without running the IDPS hooks or events.
						this._IDPS = value.ID;
					}
					else
					{
						// With no parent, the key falls back to 0, the default of int.
						this._IDPS = default(int);
					}
					// Only the association name is reported as changed, although _IDPS was also
					// rewritten. Listeners bound to IDPS get no PropertyChanged event from this
					// path.
					this.SendPropertyChanged("printsetting");
				}
			}
		}
		
		/// <summary>
		/// A tracking DataContext subscribes here. The event is always raised with the shared
		/// empty-name args, before any stored value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging when at least one handler is attached; with none attached it
		/// does nothing. The method is virtual, so a derived class can extend it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh args carrying the property name on each call, unlike the shared args used
		/// for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Callback for rows added to printsettingdetailgoodstypes. It announces this entity as
		/// changing, then points the child's printsettingdetail back at this object.
		/// </summary>
		private void attach_printsettingdetailgoodstypes(printsettingdetailgoodstype entity)
		{
			this.SendPropertyChanging();
			entity.printsettingdetail = this;
		}
		
		/// <summary>
		/// Callback for rows removed from the collection. It announces this entity as changing,
		/// then clears the child's back-reference to null.
		/// </summary>
		private void detach_printsettingdetailgoodstypes(printsettingdetailgoodstype entity)
		{
			this.SendPropertyChanging();
			entity.printsettingdetail = null;
		}
	}
}
