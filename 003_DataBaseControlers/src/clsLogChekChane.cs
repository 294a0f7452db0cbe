/*
 * Pairs an event id with a list of chekheader rows. Both are plain get/set properties with no
 * checks, and the list starts as null.
 */
using System.Collections.Generic;
 

namespace DataBaseControlers
{
   public class clsLogChekChane
    {
       private long event_ID;
       public long Event_ID
       {
           get { return event_ID; }
           set { event_ID = value; }
       }

       private List<chekheader> lstChek;

       public List<chekheader> LstChek
       {
           get { return lstChek; }
           set { lstChek = value; }
       }

    }
}
