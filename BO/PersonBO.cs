/*
 * Holds one person's name, salary and tax as plain properties.
 */
namespace BO
{
	public class PersonBO
	{
		public string Name { get; set; }
		public float Salary { get; set; }
		public float Tax { get; set; }
	}
}
