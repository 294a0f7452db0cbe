/*
 * Reads the durationlenght table through a LINQ data context and supplies grid metadata for its
 * columns. GetMaxRadif returns the largest Radif. The two dictionary methods key the same five
 * properties, one to header labels and one to widths.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using Utilities;


namespace DataBaseControlers
{
	public class clsDBDurationlenght
	{

		#region Read

		public int GetMaxRadif()
		{
			LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
			// Checked first because Max over an empty sequence throws, so an empty table returns 0
			// instead.
			if (dc.durationlenghts.Count() > 0)
				return dc.durationlenghts.Max(p => p.Radif);
			else
				return 0;

		}

		#endregion

		#region DefultReading

		public Dictionary<string, string> GetColumnsName()
		{
			// This instance exists only so the lambdas can name its properties.
			durationlenght objDurationlenght = new durationlenght();

			return new Dictionary<string, string>{
			{clsStaticFunction.GetPropertName(() => objDurationlenght.WeightFrom),"از وزن"}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.WeightTo),"تا وزن"}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.HeatFrom),"از دمای"}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.HeatTo),"تا دمای"}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.Duration),"طول دوره"}, 

};
		}

		public Dictionary<string, double> GetColumnsSize()
		{
			durationlenght objDurationlenght = new durationlenght();

			// Each of the five widths is 0.2, summing to 1.0, with keys matching GetColumnsName.
			return new Dictionary<string, double>{ 

{clsStaticFunction.GetPropertName(() => objDurationlenght.WeightFrom),0.2}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.WeightTo),0.2}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.HeatFrom),0.2}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.HeatTo),0.2}, 
{clsStaticFunction.GetPropertName(() => objDurationlenght.Duration),0.2}, 

};
		}

		#endregion
	}
}
