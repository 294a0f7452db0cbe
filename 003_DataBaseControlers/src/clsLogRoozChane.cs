/*
 * Pairs an event id with a list of rooz rows. Both are plain get/set properties with no checks,
 * and the list starts as null.
 */
using System.Collections.Generic;
 

namespace DataBaseControlers
{
   public class clsLogRoozChane
    {
       private long event_ID;
       public long Event_ID
       {
           get { return event_ID; }
           set { event_ID = value; }
       }

       private List<rooz> lstRooz;

       public List<rooz> LstRooz
       {
           get { return lstRooz; }
           set { lstRooz = value; }
       }

    }
}
