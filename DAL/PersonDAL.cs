using System;
using System.IO;
using System.Globalization;
using BO;

namespace DAL
{
   public class PersonDAL
   {
      public PersonBO Read()
      {
         using FileStream    oFS  = new FileStream("data.txt", FileMode.Open);
         using StreamReader  oSR  = new StreamReader(oFS);
         string              s    = oSR.ReadLine();
         // Only the first line is read; Salary and Tax are its last two fields, so Name may hold commas.
         string[]            arr  = s.Split(',');
         PersonBO            obj  = new PersonBO();
 
         obj.Name     = string.Join(",", arr, 0, arr.Length - 2);
         // Salary and Tax are written and parsed with the invariant culture, so Save and Read need not
         // run under the same culture.
         obj.Salary   = float.Parse(arr[arr.Length - 2], CultureInfo.InvariantCulture);
         obj.Tax      = float.Parse(arr[arr.Length - 1], CultureInfo.InvariantCulture);
         oSR.Close();
         oFS.Close();
         return obj;
      } // End of Read
 
      public void Save(PersonBO bo)
      {
         // Create truncates any existing data.txt in the working directory.
         FileStream          oFS  = new FileStream("data.txt", FileMode.Create);
         StreamWriter        oSW  = new StreamWriter(oFS);
 
         oSW.WriteLine(bo.Name + "," + bo.Salary.ToString(CultureInfo.InvariantCulture) + "," + bo.Tax.ToString(CultureInfo.InvariantCulture));
         oSW.Close();
         oFS.Close();
      } // End of Save
   } // End of class PersonDAL
} // End of namespace DAL
