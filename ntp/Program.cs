/*
 * Prints a separator, calls a PersonView's Input then Display, then waits for a keypress.
 */
using System;
namespace ntp
{
	public class Program
	{
		static void Main(string[] args)
		{
			Console.WriteLine("----------------");
			View.PersonView personView = new View.PersonView();
			personView.Input();
			personView.Display();
			Console.ReadKey();
		}
	}
}
