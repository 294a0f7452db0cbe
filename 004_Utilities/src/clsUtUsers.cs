/*
 * Helpers for user data: a password string built from a shared lock value, the label and enum
 * value of EnUserTypeSabt, permission names decoded from a byte of flags, and an admin check on
 * the user ID. None of the methods keep state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
   public class clsUtUsers
   {
       public string CreateSaPassword()
       {
           // Joins a fixed text prefix with R1 from clsPublicUtilityVariable.objLockValues, so the
           // result changes whenever R1 does.
           return "SA_PASSWORD_PREFIX@" + clsPublicUtilityVariable.objLockValues.R1;
       }
       public string GetOnvanEUserTypeSabt(EnUserTypeSabt EUserTypeSabt, bool FullOnvan = false)
       {
           var Onvan = string.Empty;
           switch (EUserTypeSabt)
           {
               case EnUserTypeSabt.SabtEdit:
                   Onvan = "تنظيم";
                   break;
               case EnUserTypeSabt.Barrse:
                   Onvan = "بررسی";
                   break;
               case EnUserTypeSabt.Taeed:
                   Onvan = "تاييد";
                   break;
               case EnUserTypeSabt.Gatei:
                   Onvan = "قطعی";
                   break;
           }
           // A value with no case leaves the label empty, so FullOnvan = true then returns only
           // the suffix.
           Onvan += FullOnvan ? " کننده " : string.Empty;
           return Onvan;
       }

       public EnUserTypeSabt GetEUserTypeSabt(int TypeSabt)
       {
           // Any TypeSabt matching none of the four values falls back to SabtEdit.
           EnUserTypeSabt EUserTypeSabt = EnUserTypeSabt.SabtEdit;
           if (clsMath.val_intEnum(EnUserTypeSabt.SabtEdit) == TypeSabt)
               EUserTypeSabt = EnUserTypeSabt.SabtEdit;
           else if (clsMath.val_intEnum(EnUserTypeSabt.Barrse) == TypeSabt)
               EUserTypeSabt = EnUserTypeSabt.Barrse;
           else if (clsMath.val_intEnum(EnUserTypeSabt.Taeed) == TypeSabt)
               EUserTypeSabt = EnUserTypeSabt.Taeed;
           else if (clsMath.val_intEnum(EnUserTypeSabt.Gatei) == TypeSabt)
               EUserTypeSabt = EnUserTypeSabt.Gatei;
           return EUserTypeSabt;
       }

       public List<string> GetStrPermission(byte TypePer, List<EnUserTypePer> ListExceptTypePer)
       {
           List<string> ListPer = new List<string>();
           foreach (
               EnUserTypePer T in Enum.GetValues(typeof(EnUserTypePer)).Cast<EnUserTypePer>())
           {
               // Flag test: with TypePer = 6 (binary 110), a member whose byte value is 2 or 4
               // passes and one of value 1 does not; a member of value 0 never passes. Members in
               // ListExceptTypePer are skipped even when their bit is set.
               if (!ListExceptTypePer.Contains(T) && (TypePer & clsMath.val_byteEnum(T)) > 0)
                   ListPer.Add(clsFenvoTia.GetNameESetrr(T));
           }
           return ListPer;
       }

       public bool IsAdmin(long ID)
       {
           // Only the ID 1 counts.
           return ID == 1;//Admin
       }
   }
}
