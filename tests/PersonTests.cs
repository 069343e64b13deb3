/*
 * Drives the console person view with scripted input through redirected Console streams. It then
 * checks the saved data.txt line and the displayed text, covering tax amounts, decimal-separator
 * cultures and rejected salaries.
 */
using System;
using System.Globalization;
using System.IO;
using BO;
using BLL;
using View;
using Xunit;

public class PersonTests
{
	/// <summary>
	/// Points Console input at the given text and returns everything written meanwhile; the
	/// redirection stays in place afterwards.
	/// </summary>
	static string Run(string input, Action<PersonView> job)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		job(new PersonView());
		return output.ToString();
	}

	[Theory]
	[InlineData("Ann", "25000", ".", "Ann,25000,100")]
	[InlineData("Lee, Ann", "25000", ".", "Lee, Ann,25000,100")]
	[InlineData("Ann", "25000,5", ",", "Ann,25000.5,100")]
	public void EnteredPersonIsSavedWithTaxAndShown(string name, string salary, string decimalSeparator, string saved)
	{
		// Clones the invariant culture because its number format is read-only, keeping group and
		// decimal separators different.
		CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
		culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
		culture.NumberFormat.NumberGroupSeparator = decimalSeparator == "," ? "." : ",";
		CultureInfo.CurrentCulture = culture;

		Run(name + "\n" + salary + "\n", v => v.Input());
		string shown = Run("", v => v.Display());

		// The saved line is expected with a dot, so 25000,5 typed under a comma culture becomes
		// 25000.5.
		Assert.Equal(saved, File.ReadAllText("data.txt").Trim());
		Assert.Contains("Name  = " + name + "\n", shown);
		Assert.Contains("Salary  = " + salary + "\n", shown);
		Assert.Contains("Tax  = 100", shown);
	}

	[Fact]
	public void SalaryOfExactly20000PaysNoTaxWhateverTheCallerSet()
	{
		new PersonBLL().Save(new PersonBO { Name = "Bob", Salary = 20000, Tax = 5 });

		Assert.Equal(0, new PersonBLL().Read().Tax);
	}

	[Fact]
	public void SalaryThatIsNotANumberIsAskedForAgainAndNeverSaved()
	{
		Run("Cy\nabc\n\n30000\n", v => v.Input());
		Assert.Equal("Cy,30000,100", File.ReadAllText("data.txt").Trim());

		// When input ends before any valid salary, Input should throw and keep the previous
		// record.
		Assert.Throws<EndOfStreamException>(() => Run("Dee\nabc\n", v => v.Input()));
		Assert.Equal("Cy,30000,100", File.ReadAllText("data.txt").Trim());
	}
}
