/*
 * Checks Form1's calculation by driving it through reflection: it sets the metric box and the
 * private text boxes as a user would, calls the Enter key handler, then reads the private output
 * labels for speed, time per mile or km, and the split of power. Calculate sets every input box on
 * each call, because Module1 keeps the values in shared static fields that outlive each form.
 * TitleOfWindowOpenedBy lets a test run a call that opens a window and blocks, then closes that
 * window so the call can return.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
	// Module1 is static: the tests of this one class run one at a time, and each types every box that it relies on.
	public class Form1Tests
	{
		/// <summary>
		/// Static is included so that one flag set finds both the form's private instance fields
		/// and its private methods.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static T Member<T>(Form1 form, string name)
		{
			// GetField returns null for a name that does not exist, so a misspelled box name ends
			// in a NullReferenceException.
			return (T)typeof(Form1).GetField(name, Private).GetValue(form);
		}

		// Ticks the box and types each text box as a user does (over the opposite or a 0 first, so that the
		// handlers run even where the state is the same), then presses Enter.
		static Form1 Calculate(bool metric, string yours, string vehical, string area, string density, string grade, string wind)
		{
			var form = new Form1();
			var metricCheckBox = Member<CheckBox>(form, "metricCheckBox");
			metricCheckBox.Checked = !metric;
			metricCheckBox.Checked = metric;
			// Power, tire and efficiency get the same values that Module1 starts with, which
			// undoes any change an earlier test made to them.
			string[,] boxes = { { "weightBox", yours }, { "vehicalBox", vehical }, { "powerBox", ".1" }, { "tireBox", ".0045" },
				{ "areaBox", area }, { "gradeBox", grade }, { "windBox", wind }, { "densityBox", density }, { "effBox", ".95" } };
			for (int i = 0; i < boxes.GetLength(0); i++)
			{
				var box = Member<TextBox>(form, boxes[i, 0]);
				box.Text = "0";
				box.Text = boxes[i, 1];
			}
			// Keys.Return is the same key code as Keys.Enter, so the handler treats this call as
			// an Enter press.
			typeof(Form1).GetMethod("weightBox_KeyDown", Private).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Return) });
			return form;
		}

		static string Label(Form1 form, string name)
		{
			return Member<Label>(form, name).Text;
		}

		// Runs start inside a message loop, and closes the first window that opens there; returns that window's title.
		static string TitleOfWindowOpenedBy(Action start)
		{
			string title = null;
			// A Windows Forms timer ticks only while a message loop runs, so it first fires once
			// start has opened its window and begun its loop.
			var timer = new Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				timer.Stop();
				// The window opened last is the last entry in OpenForms.
				Form opened = Application.OpenForms[Application.OpenForms.Count - 1];
				title = opened.Text;
				// Closing the window ends the blocking call, so start returns and the title can be
				// handed back.
				opened.Close();
			};
			timer.Start();
			start();
			return title;
		}

		[Fact]
		public void MainOpensTheWindow()
		{
			// Program is not public, so it is found by its assembly-qualified name.
			var main = Type.GetType("WindowsFormsApplication1.Program, WindowsFormsApplication1").GetMethod("Main", Private);
			Assert.Equal("Press ENTER to calculate", TitleOfWindowOpenedBy(() => main.Invoke(null, null)));
		}

		[Fact]
		public void QuestionButtonShowsInfoBox()
		{
			var form = new Form1();
			var click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			Assert.Equal("Info", TitleOfWindowOpenedBy(() => typeof(Form1).GetMethod("tireButton_MouseDown", Private).Invoke(form, new object[] { form, click })));
		}

		[Fact]
		public void FlatRoadNoWind()
		{
			var form = Calculate(false, "180", "20", "5", ".0023", "0", "0");
			Assert.Equal("Velocity: 12.5 mph", Label(form, "outVelocityLabel"));
			Assert.Equal("287 seconds per mile", Label(form, "totalSeconds"));
			Assert.Equal("4 min 47 s per mile", Label(form, "timeToTravelLabel"));
			Assert.Equal("Tires: 0.030 hp (32%)", Label(form, "outTiresLabel"));
			Assert.Equal("Air: 0.065 hp (68%)", Label(form, "outAirLabel"));
			Assert.Equal("Hill: 0.000 hp (0%)", Label(form, "outHillLabel"));
		}

		[Fact]
		public void HillAndHeadwindAreEachPutInTermsOfTheOther()
		{
			var form = Calculate(false, "180", "20", "5", ".0023", "5", "10");
			Assert.Equal("Velocity: 2.76 mph", Label(form, "outVelocityLabel"));
			Assert.Equal("Hill: 0.074 hp (77%)", Label(form, "outHillLabel"));
			Assert.Equal("Wind: 0.014 hp (15%)", Label(form, "outWindLabel"));
			Assert.Equal("Equivalent to a 0.96% grade", Label(form, "outWindLabel2"));
			Assert.Equal("Equivalent to a 25.8 mph headwind", Label(form, "outHillLabel2"));
		}

		[Fact]
		public void TailwindGivesNegativeWindPower()
		{
			// A negative wind speed is a tailwind, so wind power and its equivalent grade both
			// come out below zero.
			var form = Calculate(false, "180", "20", "5", ".0023", "0", "-10");
			Assert.Equal("Velocity: 18.9 mph", Label(form, "outVelocityLabel"));
			Assert.StartsWith("Wind: -0.174 hp", Label(form, "outWindLabel"));
			Assert.Equal("Equivalent to a -1.72% grade", Label(form, "outWindLabel2"));
		}

		[Fact]
		public void MetricUnits()
		{
			var form = Calculate(true, "80", "10", ".46", "1.1854", "0", "0");
			Assert.Equal(1, Module1.metric);
			Assert.Equal("Velocity: 20.2 km/h", Label(form, "outVelocityLabel"));
			Assert.Equal("178 seconds per km", Label(form, "totalSeconds"));
			Assert.Equal("2 min 58 s per km", Label(form, "timeToTravelLabel"));
			Member<CheckBox>(form, "metricCheckBox").Checked = false;
			Assert.Equal(0, Module1.metric);
		}

		[Fact]
		public void EmptyOrLettersReadAsZero()
		{
			// Text that does not parse as a number, including an empty box, is stored as 0.
			var form = Calculate(false, "abc", "", "5", ".0023", "0", "0");
			Assert.Equal(0, Module1.bodyWeight);
			Assert.Equal(0, Module1.vehicalWeight);
			Assert.Equal("Velocity: 14.2 mph", Label(form, "outVelocityLabel"));
		}
	}
}
