/*
 * Shows virtual dispatch: a base teacher type and three subclasses each define a payment method
 * that prints its own class label and returns 888. Main loads an array holding one instance of
 * each subclass, then calls the method through base-typed references, so each object's override
 * runs. Loading must come first, since the array stays null until then.
 */
using System;

namespace evvozo.works
{
	class Teacher
	{
		protected string firstName;
		protected string lastName;
		protected int practiceYears;
		protected double payRate;

		public Teacher (string firstName, string lastName, int practiceYears, double payRate)
		{
			this.firstName = firstName;
			this.lastName = lastName;
			this.practiceYears = practiceYears;
			this.payRate = payRate;
		}

		/// <summary>
		/// Because this is virtual, a call through a Teacher reference runs the override of the
		/// object's runtime type; this body runs only for a plain Teacher.
		/// </summary>
		public virtual double CalculatePayment (int hoursWorked)
		{
			Console.WriteLine ("Teacher.CalculatePay");
			return 888;
		}
	}

	class FullTimeTeacher : Teacher
	{
		public FullTimeTeacher (string firstName,
			                    string lastName,
			                    int practiceYears,
			                    double payRate)
			: base (firstName, lastName, practiceYears, payRate)
		{
		}

		public override double CalculatePayment (int hoursWorked)
		{
			Console.WriteLine ("FullTimeTeacher.CalculatePay");
			return 888;
		}

	}

	class HalfTimeTeacher : Teacher
	{
		public HalfTimeTeacher (string firstName,
			                    string lastName,
			                    int practiceYears,
			                    double payRate)
			: base (firstName, lastName, practiceYears, payRate)
		{
		}

		public override double CalculatePayment (int hoursWorked)
		{
			Console.WriteLine ("HalfTimeTeacher.CalculatePay");
			return 888;
		}

	}

	class PartTimeTeacher : Teacher
	{
		public PartTimeTeacher (string firstName,
			                    string lastName,
			                    int practiceYears,
			                    double payRate)
			: base (firstName, lastName, practiceYears, payRate)
		{
		}

		public override double CalculatePayment (int hoursWorked)
		{
			Console.WriteLine ("PartTimeTeacher.CalculatePay");
			return 888;
		}

	}

	class PolymorphismSample
	{

		/// <summary>
		/// Stays null until LoadTeachers assigns it.
		/// </summary>
		protected Teacher[] teachers;

		protected void LoadTeachers ()
		{
			Console.WriteLine ("Loading teachers....");
			teachers = new Teacher[] {
			
				new FullTimeTeacher ("Anna", "Berg", 25, 2500),
				new HalfTimeTeacher ("Tom", "Lind", 4, 1000),
				new PartTimeTeacher ("Eva", "Stone", 40, 50)
			};

			// The "\n" plus WriteLine's own newline leaves blank lines between the loading output
			// and the payment output.
			Console.WriteLine ("\n");
		}

		protected void CalculatePayment ()
		{
			// Each element is typed as Teacher, yet the loaded array prints the FullTime, HalfTime
			// and PartTime labels in array order.
			foreach (Teacher teacher in teachers) {

				teacher.CalculatePayment (40);
			}
		}

		public static void Main ()
		{
			PolymorphismSample sampleProgram = new PolymorphismSample ();
			// This must run first, because iterating the null array would throw a
			// NullReferenceException.
			sampleProgram.LoadTeachers ();
			sampleProgram.CalculatePayment ();
		}
	}
}
