using BO;
using BLL;

namespace View
{
	public class PersonView
	{
		public void Input()
		{
			System.Console.WriteLine("Name : ");
			string name = System.Console.ReadLine();
			
			
			// The salary is asked for again until it is a number, and input ending throws; parsing
			// follows the current culture's decimal separator.
			System.Console.WriteLine("Salary : ");
			
			// Type Cast
			float salary;
			while (!float.TryParse(System.Console.ReadLine() ?? throw new System.IO.EndOfStreamException(), out salary))
				System.Console.WriteLine("Salary : ");
			
			//Creating object
			PersonBO bo = new PersonBO();
			bo.Name = name;
			bo.Salary = salary;
			
			//Creaing object
			PersonBLL bll = new PersonBLL();
			// The name is passed unchecked, so it may be empty, or null once input has ended.
			bll.Save(bo);
		}
		
		public void Display()
		{
			PersonBLL bll = new PersonBLL();
			PersonBO bo = bll.Read();
			
			System.Console.WriteLine("Name  = " + bo.Name );
			System.Console.WriteLine("Salary  = " + bo.Salary);
			System.Console.WriteLine("Tax  = " + bo.Tax);
		}
	}
}
