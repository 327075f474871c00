/*
 * Runs each sample program's entry point in-process, captures what it prints, and compares that
 * text to the expected output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace evvozo.works
{
	// Both tests redirect the process-wide console, so they stay in one class and never overlap.
	public class ProgramTests
	{
		static string Run (string program, params object[] args)
		{
			StringWriter output = new StringWriter ();
			TextWriter console = Console.Out;
			Console.SetOut (output);
			try {
				// The object cast keeps the string array as Main's single argument instead of
				// spreading it as params.
				Assembly.Load (program).EntryPoint.Invoke (null, args);
			} finally {
				// Restoring in finally keeps a throwing program from leaving the console
				// redirected.
				Console.SetOut (console);
			}
			return output.ToString ();
		}

		[Fact]
		public void HouseOfFunPrintsTheAgeFromTheCurrentYear ()
		{
			Assert.Equal ("The house is " + (DateTime.Now.Year - 1963) + " years old\n",
				Run ("HouseOfFun", (object) new string[0]));
		}

		[Fact]
		public void EachTeacherRunsItsOwnOverrideInArrayOrder ()
		{
			Assert.Equal ("Loading teachers....\n\n\nFullTimeTeacher.CalculatePay\n"
				+ "HalfTimeTeacher.CalculatePay\nPartTimeTeacher.CalculatePay\n", Run ("PolymorphismSample"));
		}
	}
}
