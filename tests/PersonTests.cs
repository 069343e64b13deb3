using System;
using System.IO;
using BO;
using BLL;
using View;
using Xunit;

public class PersonTests
{
	static string Run(string input, Action<PersonView> job)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		job(new PersonView());
		return output.ToString();
	}

	[Fact]
	public void EnteredPersonIsSavedWithTaxAndShown()
	{
		Run("Ann\n25000\n", v => v.Input());
		string shown = Run("", v => v.Display());

		Assert.Equal("Ann,25000,100", File.ReadAllText("data.txt").Trim());
		Assert.Contains("Name  = Ann", shown);
		Assert.Contains("Salary  = 25000", shown);
		Assert.Contains("Tax  = 100", shown);
	}

	[Fact]
	public void SalaryOfExactly20000PaysNoTaxWhateverTheCallerSet()
	{
		new PersonBLL().Save(new PersonBO { Name = "Bob", Salary = 20000, Tax = 5 });

		Assert.Equal(0, new PersonBLL().Read().Tax);
	}

	[Fact]
	public void SalaryThatIsNotANumberThrowsAndKeepsTheSavedRecord()
	{
		new PersonBLL().Save(new PersonBO { Name = "Cy", Salary = 30000 });

		Assert.Throws<FormatException>(() => Run("Dee\nabc\n", v => v.Input()));
		Assert.Equal("Cy,30000,100", File.ReadAllText("data.txt").Trim());
	}
}
