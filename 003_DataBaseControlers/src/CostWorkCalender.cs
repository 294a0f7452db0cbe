/*
 * Maps rows of the dbo.CostWorkCalender table for LINQ to SQL. The three decimal columns Sal, Mah
 * and Rooz together identify a row, and twenty-four byte columns _0 through _23 hold the rest.
 * Every setter follows the same order: skip if the value is unchanged, raise PropertyChanging,
 * write the backing field, then raise PropertyChanged with the property's name. A DataContext
 * tracking the object listens to PropertyChanging so it can snapshot the row before the first
 * edit, so any new setter must keep that order. Rows read from the database fill the fields named
 * by Storage directly, so loading raises no events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CostWorkCalender")]
	public class CostWorkCalender : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object serves every PropertyChanging event of every instance. Its
		/// property name is empty, so listeners learn only that some member of this object is about
		/// to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Sal;
		
		private decimal _Mah;
		
		private decimal _Rooz;
		
		private byte __0;
		
		private byte __1;
		
		private byte __2;
		
		private byte __3;
		
		private byte __4;
		
		private byte __5;
		
		private byte __6;
		
		private byte __7;
		
		private byte __8;
		
		private byte __9;
		
		private byte __10;
		
		private byte __11;
		
		private byte __12;
		
		private byte __13;
		
		private byte __14;
		
		private byte __15;
		
		private byte __16;
		
		private byte __17;
		
		private byte __18;
		
		private byte __19;
		
		private byte __20;
		
		private byte __21;
		
		private byte __22;
		
		private byte __23;
		
		/// <summary>
		/// Leaves every field at zero. Sal, Mah and Rooz must be set before insert, because only
		/// that triple has to be unique.
		/// </summary>
		public CostWorkCalender()
		{
		}
		
		/// <summary>
		/// Sal, Mah and Rooz form a composite primary key. Decimal(4,0) stores whole numbers of at
		/// most four digits, so 9999 fits but 10000 does not. LINQ to SQL does not allow identity
		/// members of a tracked object to change, so set these before the object is attached or
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				// Equal values return early, so assigning the same key again raises no events and
				// the change tracker records no edit.
				if ((this._Sal != value))
				{
					// Raised before the write so the tracker can copy the original value; if the
					// write came first, it would snapshot the new value instead.
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) holds whole numbers of at most two digits, up to 99 in magnitude. The
		/// decimal property itself accepts fractions and larger values, which the column cannot
		/// store as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="Decimal(2,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Mah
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
		
		/// <summary>
		/// Third part of the key, with the same two-digit whole-number range as Mah.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rooz", DbType="Decimal(2,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Rooz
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
		
		/// <summary>
		/// Name is bracketed so the generated SQL quotes the column identifier _0. Storage points
		/// LINQ to SQL at the field __0, so materialization bypasses this setter. The byte type
		/// matches TinyInt's range of 0 to 255, so no value can overflow the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_0]", Storage="__0", DbType="TinyInt NOT NULL")]
		public byte _0
		{
			get
			{
				return this.__0;
			}
			set
			{
				// Same guard-then-notify order as the key setters. The properties _1 to _23 below
				// repeat this pattern column for column, each passing its own name to
				// SendPropertyChanged.
				if ((this.__0 != value))
				{
					this.SendPropertyChanging();
					this.__0 = value;
					this.SendPropertyChanged("_0");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_1]", Storage="__1", DbType="TinyInt NOT NULL")]
		public byte _1
		{
			get
			{
				return this.__1;
			}
			set
			{
				if ((this.__1 != value))
				{
					this.SendPropertyChanging();
					this.__1 = value;
					this.SendPropertyChanged("_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_2]", Storage="__2", DbType="TinyInt NOT NULL")]
		public byte _2
		{
			get
			{
				return this.__2;
			}
			set
			{
				if ((this.__2 != value))
				{
					this.SendPropertyChanging();
					this.__2 = value;
					this.SendPropertyChanged("_2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_3]", Storage="__3", DbType="TinyInt NOT NULL")]
		public byte _3
		{
			get
			{
				return this.__3;
			}
			set
			{
				if ((this.__3 != value))
				{
					this.SendPropertyChanging();
					this.__3 = value;
					this.SendPropertyChanged("_3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_4]", Storage="__4", DbType="TinyInt NOT NULL")]
		public byte _4
		{
			get
			{
				return this.__4;
			}
			set
			{
				if ((this.__4 != value))
				{
					this.SendPropertyChanging();
					this.__4 = value;
					this.SendPropertyChanged("_4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_5]", Storage="__5", DbType="TinyInt NOT NULL")]
		public byte _5
		{
			get
			{
				return this.__5;
			}
			set
			{
				if ((this.__5 != value))
				{
					this.SendPropertyChanging();
					this.__5 = value;
					this.SendPropertyChanged("_5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_6]", Storage="__6", DbType="TinyInt NOT NULL")]
		public byte _6
		{
			get
			{
				return this.__6;
			}
			set
			{
				if ((this.__6 != value))
				{
					this.SendPropertyChanging();
					this.__6 = value;
					this.SendPropertyChanged("_6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_7]", Storage="__7", DbType="TinyInt NOT NULL")]
		public byte _7
		{
			get
			{
				return this.__7;
			}
			set
			{
				if ((this.__7 != value))
				{
					this.SendPropertyChanging();
					this.__7 = value;
					this.SendPropertyChanged("_7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_8]", Storage="__8", DbType="TinyInt NOT NULL")]
		public byte _8
		{
			get
			{
				return this.__8;
			}
			set
			{
				if ((this.__8 != value))
				{
					this.SendPropertyChanging();
					this.__8 = value;
					this.SendPropertyChanged("_8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_9]", Storage="__9", DbType="TinyInt NOT NULL")]
		public byte _9
		{
			get
			{
				return this.__9;
			}
			set
			{
				if ((this.__9 != value))
				{
					this.SendPropertyChanging();
					this.__9 = value;
					this.SendPropertyChanged("_9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_10]", Storage="__10", DbType="TinyInt NOT NULL")]
		public byte _10
		{
			get
			{
				return this.__10;
			}
			set
			{
				if ((this.__10 != value))
				{
					this.SendPropertyChanging();
					this.__10 = value;
					this.SendPropertyChanged("_10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_11]", Storage="__11", DbType="TinyInt NOT NULL")]
		public byte _11
		{
			get
			{
				return this.__11;
			}
			set
			{
				if ((this.__11 != value))
				{
					this.SendPropertyChanging();
					this.__11 = value;
					this.SendPropertyChanged("_11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_12]", Storage="__12", DbType="TinyInt NOT NULL")]
		public byte _12
		{
			get
			{
				return this.__12;
			}
			set
			{
				if ((this.__12 != value))
				{
					this.SendPropertyChanging();
					this.__12 = value;
					this.SendPropertyChanged("_12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_13]", Storage="__13", DbType="TinyInt NOT NULL")]
		public byte _13
		{
			get
			{
				return this.__13;
			}
			set
			{
				if ((this.__13 != value))
				{
					this.SendPropertyChanging();
					this.__13 = value;
					this.SendPropertyChanged("_13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_14]", Storage="__14", DbType="TinyInt NOT NULL")]
		public byte _14
		{
			get
			{
				return this.__14;
			}
			set
			{
				if ((this.__14 != value))
				{
					this.SendPropertyChanging();
					this.__14 = value;
					this.SendPropertyChanged("_14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_15]", Storage="__15", DbType="TinyInt NOT NULL")]
		public byte _15
		{
			get
			{
				return this.__15;
			}
			set
			{
				if ((this.__15 != value))
				{
					this.SendPropertyChanging();
					this.__15 = value;
					this.SendPropertyChanged("_15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_16]", Storage="__16", DbType="TinyInt NOT NULL")]
		public byte _16
		{
			get
			{
				return this.__16;
			}
			set
			{
				if ((this.__16 != value))
				{
					this.SendPropertyChanging();
					this.__16 = value;
					this.SendPropertyChanged("_16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_17]", Storage="__17", DbType="TinyInt NOT NULL")]
		public byte _17
		{
			get
			{
				return this.__17;
			}
			set
			{
				if ((this.__17 != value))
				{
					this.SendPropertyChanging();
					this.__17 = value;
					this.SendPropertyChanged("_17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_18]", Storage="__18", DbType="TinyInt NOT NULL")]
		public byte _18
		{
			get
			{
				return this.__18;
			}
			set
			{
				if ((this.__18 != value))
				{
					this.SendPropertyChanging();
					this.__18 = value;
					this.SendPropertyChanged("_18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_19]", Storage="__19", DbType="TinyInt NOT NULL")]
		public byte _19
		{
			get
			{
				return this.__19;
			}
			set
			{
				if ((this.__19 != value))
				{
					this.SendPropertyChanging();
					this.__19 = value;
					this.SendPropertyChanged("_19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_20]", Storage="__20", DbType="TinyInt NOT NULL")]
		public byte _20
		{
			get
			{
				return this.__20;
			}
			set
			{
				if ((this.__20 != value))
				{
					this.SendPropertyChanging();
					this.__20 = value;
					this.SendPropertyChanged("_20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_21]", Storage="__21", DbType="TinyInt NOT NULL")]
		public byte _21
		{
			get
			{
				return this.__21;
			}
			set
			{
				if ((this.__21 != value))
				{
					this.SendPropertyChanging();
					this.__21 = value;
					this.SendPropertyChanged("_21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_22]", Storage="__22", DbType="TinyInt NOT NULL")]
		public byte _22
		{
			get
			{
				return this.__22;
			}
			set
			{
				if ((this.__22 != value))
				{
					this.SendPropertyChanging();
					this.__22 = value;
					this.SendPropertyChanged("_22");
				}
			}
		}
		
		/// <summary>
		/// Last of the twenty-four byte columns. Adding another needs a new field, an attribute
		/// with a bracketed Name and a matching Storage, and a setter that passes the exact
		/// property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_23]", Storage="__23", DbType="TinyInt NOT NULL")]
		public byte _23
		{
			get
			{
				return this.__23;
			}
			set
			{
				if ((this.__23 != value))
				{
					this.SendPropertyChanging();
					this.__23 = value;
					// The string must match the property name exactly, because listeners such as
					// data bindings look the property up by this name.
					this.SendPropertyChanged("_23");
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to this when it tracks the object. Without subscribers the
		/// setters only write fields.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can add logic to the notification. With no subscriber it
		/// does nothing.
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
				// A new argument object is built on each call because, unlike the changing event,
				// it carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
