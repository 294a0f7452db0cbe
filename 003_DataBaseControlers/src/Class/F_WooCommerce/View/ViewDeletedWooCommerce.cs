/*
 * Carries a deleted record's Guid and tracking time, the last row version, and a numeric status
 * code with its reason text.
 */
using System;

namespace DataBaseControlers.Class.F_WooCommerce.View
{
  public  class ViewDeletedWooCommerce
    {
      public Guid RecordID { get; set; }
      public DateTime DateTraking { get; set; }

      public long LastRowVersion { get; set; }
      public long StatusCode { get; set; }
      public string ReasonPhrase { get; set; }
    }
}
