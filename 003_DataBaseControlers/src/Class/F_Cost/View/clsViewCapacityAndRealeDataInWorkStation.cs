/*
 * Pairs a work station's id and name with its decimal Capacity and a nullable double Real, so
 * comparing the two needs a null check and a conversion.
 */
namespace DataBaseControlers.Class.F_Cost.View
{
    public class clsViewCapacityAndRealeDataInWorkStation
    {
        public long WorkStationID { get; set; }
        public string WorkStationName { get; set; }
        public double? Real { get; set; }
        public decimal Capacity { get; set; }
    }
}
