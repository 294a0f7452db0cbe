using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.View_LevelAfloat")]
	public partial class View_LevelAfloat
	{
		
		private long _IDLevelAfloat;
		
		private int _IDTypeAfloat;
		
		private string _codeConcat;
		
		private string _nameLevelAfloat;
		
		private System.Nullable<bool> _IsLastAfloat;
		
		public View_LevelAfloat()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLastAfloat", DbType="Bit")]
		public System.Nullable<bool> IsLastAfloat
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
