/*
 * Holds a single-column LINQ to SQL result: one Decimal(18,0) NOT NULL code, which LINQ to SQL
 * writes straight into _code through Storage.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	public partial class TFTypeResult
	{
		
		private decimal _code;
		
		public TFTypeResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(18,0) NOT NULL")]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}
		
	}
}
