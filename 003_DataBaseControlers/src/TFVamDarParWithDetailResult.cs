/*
 * Holds one LINQ to SQL result row with two required columns: an Int IDVam and a TinyInt TypeVam
 * held as byte, so TypeVam lies between 0 and 255. Storage sends both values straight to the
 * fields.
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
	public partial class TFVamDarParWithDetailResult
	{
		
		private int _IDVam;
		
		private byte _TypeVam;
		
		public TFVamDarParWithDetailResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVam", DbType="Int NOT NULL")]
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
					this._IDVam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVam", DbType="TinyInt NOT NULL")]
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
					this._TypeVam = value;
				}
			}
		}
		
	}
}
