/*
 * Pairs an event id with a list of factor rows. Both are plain get/set properties with no checks,
 * and the list starts as null.
 */
using System.Collections.Generic;
 

namespace DataBaseControlers
{
   public class clsLogFactorChane
    {
       private long event_ID;
       public long Event_ID
       {
           get { return event_ID; }
           set { event_ID = value; }
       }

       private List<factor> lstFactor;

       public List<factor> LstFactor
       {
           get { return lstFactor; }
           set { lstFactor = value; }
       }

    }
}
