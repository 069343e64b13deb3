using System;
using System.IO;
using BO;

namespace DAL
{
   public class PersonDAL
   {
      public PersonBO Read()
      {
         FileStream          oFS  = new FileStream("data.txt", FileMode.Open);
         StreamReader        oSR  = new StreamReader(oFS);
         string              s    = oSR.ReadLine();
         // Only the first line is read; Name must contain no comma or the fields shift.
         string[]            arr  = s.Split(',');
         PersonBO            obj  = new PersonBO();
 
         obj.Name     = arr[0];
         // Salary and Tax are written and parsed with the current culture, so Save and Read must
         // run under the same culture.
         obj.Salary   = float.Parse(arr[1]);
         obj.Tax      = float.Parse(arr[2]);
         oSR.Close();
         oFS.Close();
         return obj;
      } // End of Read
 
      public void Save(PersonBO bo)
      {
         // Create truncates any existing data.txt in the working directory.
         FileStream          oFS  = new FileStream("data.txt", FileMode.Create);
         StreamWriter        oSW  = new StreamWriter(oFS);
 
         oSW.WriteLine(bo.Name + "," + bo.Salary + "," + bo.Tax);
         oSW.Close();
         oFS.Close();
      } // End of Save
   } // End of class PersonDAL
} // End of namespace DAL
