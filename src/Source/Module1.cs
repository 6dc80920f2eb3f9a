using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// The values that Form1's boxes hold, read by its calculation.
	/// Each starts as its box's first text.
	/// </summary>
	public static class Module1
	{
		public static double bodyWeight = 0;
		public static double vehicalWeight = 0;
		public static double horsepower = .1;
		public static double hillsGrade = 0;
		public static double tireResistance = .0045;
		public static double windSpeed = 0;
		public static double crossSectionArea = 5;
		public static double airDensity = .0023;
		public static double efficiency = .95;
		/// <summary>
		/// 1 while Form1's metric box is ticked, 0 while it is not.
		/// </summary>
		public static int metric = 0;

		/// <summary>
		/// Takes a null-terminated string and returns 0 where no number leads it.
		/// </summary>
		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern unsafe double atof(sbyte* s);
	}
}
