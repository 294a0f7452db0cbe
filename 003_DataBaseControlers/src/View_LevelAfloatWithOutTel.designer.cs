using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.View_LevelAfloatWithOutTel")]
	public partial class View_LevelAfloatWithOutTel
	{
		
		private long _IDLevelAfloat;
		
		private int _IDTypeAfloat;
		
		private int _TAfloat;
		
		private int _CodeAfloat;
		
		private string _codeConcat;
		
		private string _nameLevelAfloat;
		
		private string _nameTypeLevelAfloat;
		
		private string _onvanTypeAfloat;
		
		private System.Nullable<long> _parentID;
		
		private string _Level1;
		
		private string _Level2;
		
		private string _Level3;
		
		private bool _IsLastAfloat;
		
		public View_LevelAfloatWithOutTel()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelAfloat", DbType="BigInt NOT NULL")]
		public long IDLevelAfloat
		{
			get
			{
				return this._IDLevelAfloat;
			}
			set
			{
				if ((this._IDLevelAfloat != value))
				{
					this._IDLevelAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTypeAfloat", DbType="Int NOT NULL")]
		public int IDTypeAfloat
		{
			get
			{
				return this._IDTypeAfloat;
			}
			set
			{
				if ((this._IDTypeAfloat != value))
				{
					this._IDTypeAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAfloat", DbType="Int NOT NULL")]
		public int TAfloat
		{
			get
			{
				return this._TAfloat;
			}
			set
			{
				if ((this._TAfloat != value))
				{
					this._TAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeAfloat", DbType="Int NOT NULL")]
		public int CodeAfloat
		{
			get
			{
				return this._CodeAfloat;
			}
			set
			{
				if ((this._CodeAfloat != value))
				{
					this._CodeAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeConcat", DbType="NVarChar(MAX)")]
		public string codeConcat
		{
			get
			{
				return this._codeConcat;
			}
			set
			{
				if ((this._codeConcat != value))
				{
					this._codeConcat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameLevelAfloat", DbType="NVarChar(MAX)")]
		public string nameLevelAfloat
		{
			get
			{
				return this._nameLevelAfloat;
			}
			set
			{
				if ((this._nameLevelAfloat != value))
				{
					this._nameLevelAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameTypeLevelAfloat", DbType="NVarChar(MAX)")]
		public string nameTypeLevelAfloat
		{
			get
			{
				return this._nameTypeLevelAfloat;
			}
			set
			{
				if ((this._nameTypeLevelAfloat != value))
				{
					this._nameTypeLevelAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanTypeAfloat", DbType="NVarChar(MAX)")]
		public string onvanTypeAfloat
		{
			get
			{
				return this._onvanTypeAfloat;
			}
			set
			{
				if ((this._onvanTypeAfloat != value))
				{
					this._onvanTypeAfloat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentID", DbType="BigInt")]
		public System.Nullable<long> parentID
		{
			get
			{
				return this._parentID;
			}
			set
			{
				if ((this._parentID != value))
				{
					this._parentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level1", DbType="NVarChar(MAX)")]
		public string Level1
		{
			get
			{
				return this._Level1;
			}
			set
			{
				if ((this._Level1 != value))
				{
					this._Level1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level2", DbType="NVarChar(MAX)")]
		public string Level2
		{
			get
			{
				return this._Level2;
			}
			set
			{
				if ((this._Level2 != value))
				{
					this._Level2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level3", DbType="NVarChar(MAX)")]
		public string Level3
		{
			get
			{
				return this._Level3;
			}
			set
			{
				if ((this._Level3 != value))
				{
					this._Level3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLastAfloat", DbType="Bit NOT NULL")]
		public bool IsLastAfloat
		{
			get
			{
				return this._IsLastAfloat;
			}
			set
			{
				if ((this._IsLastAfloat != value))
				{
					this._IsLastAfloat = value;
				}
			}
		}
		
	}
}
