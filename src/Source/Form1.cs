/*
 * Windows Forms calculator that estimates the steady speed a vehicle can hold from its power and
 * the forces resisting it. Every text box has a TextChanged handler that parses its text through
 * Module1.atof into a static field on Module1, and the check box sets Module1.metric. These
 * Module1 fields are the only state the calculation reads. Pressing Enter in any text box runs
 * CalculateVelocity, which bisects for the speed whose required power equals the available power,
 * then writes the speed, the time per distance and the split of power into the output labels. The
 * "?" buttons only show help text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls built by InitializeComponent. The out* labels, totalSeconds and
		/// timeToTravelLabel are overwritten by CalculateVelocity, and the text boxes feed the
		/// Module1 fields.
		/// </summary>
		private System.Windows.Forms.GroupBox outPowerBox;
		private System.Windows.Forms.Label outWindLabel;
		private System.Windows.Forms.Label outAirLabel;
		private System.Windows.Forms.Label outTiresLabel;
		private System.Windows.Forms.Label outHillLabel;
		private System.Windows.Forms.Label outVelocityLabel;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox powerBox;
		private System.Windows.Forms.CheckBox metricCheckBox;
		private System.Windows.Forms.Button weigthButton;
		private System.Windows.Forms.TextBox weightBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button areaButton;
		private System.Windows.Forms.TextBox areaBox;
		private System.Windows.Forms.Button windButton;
		private System.Windows.Forms.TextBox windBox;
		private System.Windows.Forms.Button tireButton;
		private System.Windows.Forms.TextBox tireBox;
		private System.Windows.Forms.Button hillButton;
		private System.Windows.Forms.TextBox gradeBox;
		private System.Windows.Forms.Button effButton;
		private System.Windows.Forms.TextBox effBox;
		private System.Windows.Forms.Button densityButton;
		private System.Windows.Forms.TextBox densityBox;
		private System.Windows.Forms.Button powerButton;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label outWindLabel2;
	private System.Windows.Forms.Label outHillLabel2;
	private System.Windows.Forms.Label timeToTravelLabel;
	private System.Windows.Forms.TextBox vehicalBox;
	private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label totalSeconds;
		private System.Windows.Forms.Label label12;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent creates the controls and attaches every event handler below, so it
		/// must run before any input arrives.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
    				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.timeToTravelLabel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.weigthButton = new System.Windows.Forms.Button();
			this.weightBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.areaButton = new System.Windows.Forms.Button();
			this.areaBox = new System.Windows.Forms.TextBox();
			this.windButton = new System.Windows.Forms.Button();
			this.windBox = new System.Windows.Forms.TextBox();
			this.tireButton = new System.Windows.Forms.Button();
			this.tireBox = new System.Windows.Forms.TextBox();
			this.hillButton = new System.Windows.Forms.Button();
			this.gradeBox = new System.Windows.Forms.TextBox();
			this.effButton = new System.Windows.Forms.Button();
			this.effBox = new System.Windows.Forms.TextBox();
			this.densityButton = new System.Windows.Forms.Button();
			this.densityBox = new System.Windows.Forms.TextBox();
			this.powerButton = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.outPowerBox = new System.Windows.Forms.GroupBox();
			this.outWindLabel2 = new System.Windows.Forms.Label();
			this.outHillLabel2 = new System.Windows.Forms.Label();
			this.outWindLabel = new System.Windows.Forms.Label();
			this.outAirLabel = new System.Windows.Forms.Label();
			this.outTiresLabel = new System.Windows.Forms.Label();
			this.outHillLabel = new System.Windows.Forms.Label();
			this.outVelocityLabel = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.powerBox = new System.Windows.Forms.TextBox();
			this.metricCheckBox = new System.Windows.Forms.CheckBox();
			this.vehicalBox = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.totalSeconds = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.outPowerBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// timeToTravelLabel
			// 
			this.timeToTravelLabel.AutoSize = true;
			this.timeToTravelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.timeToTravelLabel.ForeColor = System.Drawing.Color.Blue;
			this.timeToTravelLabel.Location = new System.Drawing.Point(424, 139);
			this.timeToTravelLabel.Name = "timeToTravelLabel";
			this.timeToTravelLabel.Size = new System.Drawing.Size(169, 20);
			this.timeToTravelLabel.TabIndex = 43;
			this.timeToTravelLabel.Text = "Mins and secs per mile";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(17, 139);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(142, 17);
			this.label8.TabIndex = 42;
			this.label8.Text = "Typical man is 0.1 hp";
			// 
			// weigthButton
			// 
			this.weigthButton.Location = new System.Drawing.Point(281, 31);
			this.weigthButton.Name = "weigthButton";
			this.weigthButton.Size = new System.Drawing.Size(25, 22);
			this.weigthButton.TabIndex = 41;
			this.weigthButton.TabStop = false;
			this.weigthButton.Text = "?";
			this.weigthButton.UseVisualStyleBackColor = true;
			this.weigthButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.weigthButton_MouseDown);
			// 
			// weightBox
			// 
			this.weightBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.weightBox.Location = new System.Drawing.Point(165, 12);
			this.weightBox.Name = "weightBox";
			this.weightBox.Size = new System.Drawing.Size(100, 26);
			this.weightBox.TabIndex = 1;
			this.weightBox.TextChanged += new System.EventHandler(this.weightBox_TextChanged);
			this.weightBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(105, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 20);
			this.label7.TabIndex = 39;
			this.label7.Text = "Yours";
			// 
			// areaButton
			// 
			this.areaButton.Location = new System.Drawing.Point(281, 243);
			this.areaButton.Name = "areaButton";
			this.areaButton.Size = new System.Drawing.Size(25, 23);
			this.areaButton.TabIndex = 38;
			this.areaButton.TabStop = false;
			this.areaButton.Text = "?";
			this.areaButton.UseVisualStyleBackColor = true;
			this.areaButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.areaButton_MouseDown);
			// 
			// areaBox
			// 
			this.areaBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.areaBox.Location = new System.Drawing.Point(165, 240);
			this.areaBox.Name = "areaBox";
			this.areaBox.Size = new System.Drawing.Size(100, 26);
			this.areaBox.TabIndex = 5;
			this.areaBox.Text = "5";
			this.areaBox.TextChanged += new System.EventHandler(this.areaBox_TextChanged);
			this.areaBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// windButton
			// 
			this.windButton.Location = new System.Drawing.Point(281, 352);
			this.windButton.Name = "windButton";
			this.windButton.Size = new System.Drawing.Size(25, 23);
			this.windButton.TabIndex = 36;
			this.windButton.TabStop = false;
			this.windButton.Text = "?";
			this.windButton.UseVisualStyleBackColor = true;
			this.windButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.windButton_MouseDown);
			// 
			// windBox
			// 
			this.windBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windBox.Location = new System.Drawing.Point(165, 349);
			this.windBox.Name = "windBox";
			this.windBox.Size = new System.Drawing.Size(100, 26);
			this.windBox.TabIndex = 7;
			this.windBox.TextChanged += new System.EventHandler(this.windBox_TextChanged);
			this.windBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// tireButton
			// 
			this.tireButton.Location = new System.Drawing.Point(281, 201);
			this.tireButton.Name = "tireButton";
			this.tireButton.Size = new System.Drawing.Size(25, 23);
			this.tireButton.TabIndex = 34;
			this.tireButton.TabStop = false;
			this.tireButton.Text = "?";
			this.tireButton.UseVisualStyleBackColor = true;
			this.tireButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tireButton_MouseDown);
			// 
			// tireBox
			// 
			this.tireBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tireBox.Location = new System.Drawing.Point(165, 198);
			this.tireBox.Name = "tireBox";
			this.tireBox.Size = new System.Drawing.Size(100, 26);
			this.tireBox.TabIndex = 4;
			this.tireBox.Text = ".0045";
			this.tireBox.TextChanged += new System.EventHandler(this.tireBox_TextChanged);
			this.tireBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// hillButton
			// 
			this.hillButton.Location = new System.Drawing.Point(281, 311);
			this.hillButton.Name = "hillButton";
			this.hillButton.Size = new System.Drawing.Size(25, 23);
			this.hillButton.TabIndex = 32;
			this.hillButton.TabStop = false;
			this.hillButton.Text = "?";
			this.hillButton.UseVisualStyleBackColor = true;
			this.hillButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hillButton_MouseDown);
			// 
			// gradeBox
			// 
			this.gradeBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gradeBox.Location = new System.Drawing.Point(165, 308);
			this.gradeBox.Name = "gradeBox";
			this.gradeBox.Size = new System.Drawing.Size(100, 26);
			this.gradeBox.TabIndex = 6;
			this.gradeBox.TextChanged += new System.EventHandler(this.gradeBox_TextChanged);
			this.gradeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// effButton
			// 
			this.effButton.Location = new System.Drawing.Point(281, 483);
			this.effButton.Name = "effButton";
			this.effButton.Size = new System.Drawing.Size(25, 23);
			this.effButton.TabIndex = 30;
			this.effButton.TabStop = false;
			this.effButton.Text = "?";
			this.effButton.UseVisualStyleBackColor = true;
			this.effButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.effButton_MouseDown);
			// 
			// effBox
			// 
			this.effBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.effBox.Location = new System.Drawing.Point(165, 480);
			this.effBox.Name = "effBox";
			this.effBox.Size = new System.Drawing.Size(100, 26);
			this.effBox.TabIndex = 9;
			this.effBox.Text = ".95";
			this.effBox.TextChanged += new System.EventHandler(this.effBox_TextChanged);
			this.effBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// densityButton
			// 
			this.densityButton.Location = new System.Drawing.Point(281, 446);
			this.densityButton.Name = "densityButton";
			this.densityButton.Size = new System.Drawing.Size(25, 23);
			this.densityButton.TabIndex = 28;
			this.densityButton.TabStop = false;
			this.densityButton.Text = "?";
			this.densityButton.UseVisualStyleBackColor = true;
			this.densityButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.densityButton_MouseDown);
			// 
			// densityBox
			// 
			this.densityBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.densityBox.Location = new System.Drawing.Point(165, 443);
			this.densityBox.Name = "densityBox";
			this.densityBox.Size = new System.Drawing.Size(100, 26);
			this.densityBox.TabIndex = 8;
			this.densityBox.Text = ".0023";
			this.densityBox.TextChanged += new System.EventHandler(this.densityBox_TextChanged);
			this.densityBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// powerButton
			// 
			this.powerButton.Location = new System.Drawing.Point(281, 122);
			this.powerButton.Name = "powerButton";
			this.powerButton.Size = new System.Drawing.Size(25, 23);
			this.powerButton.TabIndex = 26;
			this.powerButton.TabStop = false;
			this.powerButton.Text = "?";
			this.powerButton.UseVisualStyleBackColor = true;
			this.powerButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.powerButton_MouseDown);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label17.Location = new System.Drawing.Point(34, 372);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(125, 17);
			this.label17.TabIndex = 25;
			this.label17.Text = "Negative if tailwind";
			// 
			// outPowerBox
			// 
			this.outPowerBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.outPowerBox.Controls.Add(this.outWindLabel2);
			this.outPowerBox.Controls.Add(this.outHillLabel2);
			this.outPowerBox.Controls.Add(this.outWindLabel);
			this.outPowerBox.Controls.Add(this.outAirLabel);
			this.outPowerBox.Controls.Add(this.outTiresLabel);
			this.outPowerBox.Controls.Add(this.outHillLabel);
			this.outPowerBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outPowerBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.outPowerBox.Location = new System.Drawing.Point(417, 220);
			this.outPowerBox.Name = "outPowerBox";
			this.outPowerBox.Size = new System.Drawing.Size(343, 330);
			this.outPowerBox.TabIndex = 22;
			this.outPowerBox.TabStop = false;
			this.outPowerBox.Text = "Where the power goes";
			// 
			// outWindLabel2
			// 
			this.outWindLabel2.AutoSize = true;
			this.outWindLabel2.Location = new System.Drawing.Point(30, 184);
			this.outWindLabel2.Name = "outWindLabel2";
			this.outWindLabel2.Size = new System.Drawing.Size(113, 20);
			this.outWindLabel2.TabIndex = 13;
			this.outWindLabel2.Text = "Equivalent to...";
			this.outWindLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// outHillLabel2
			// 
			this.outHillLabel2.AutoSize = true;
			this.outHillLabel2.Location = new System.Drawing.Point(30, 281);
			this.outHillLabel2.Name = "outHillLabel2";
			this.outHillLabel2.Size = new System.Drawing.Size(113, 20);
			this.outHillLabel2.TabIndex = 12;
			this.outHillLabel2.Text = "Equivalent to...";
			// 
			// outWindLabel
			// 
			this.outWindLabel.AutoSize = true;
			this.outWindLabel.Location = new System.Drawing.Point(28, 154);
			this.outWindLabel.Name = "outWindLabel";
			this.outWindLabel.Size = new System.Drawing.Size(45, 20);
			this.outWindLabel.TabIndex = 11;
			this.outWindLabel.Text = "Wind";
			// 
			// outAirLabel
			// 
			this.outAirLabel.AutoSize = true;
			this.outAirLabel.Location = new System.Drawing.Point(47, 95);
			this.outAirLabel.Name = "outAirLabel";
			this.outAirLabel.Size = new System.Drawing.Size(28, 20);
			this.outAirLabel.TabIndex = 10;
			this.outAirLabel.Text = "Air";
			// 
			// outTiresLabel
			// 
			this.outTiresLabel.AutoSize = true;
			this.outTiresLabel.Location = new System.Drawing.Point(30, 41);
			this.outTiresLabel.Name = "outTiresLabel";
			this.outTiresLabel.Size = new System.Drawing.Size(43, 20);
			this.outTiresLabel.TabIndex = 8;
			this.outTiresLabel.Text = "Tires";
			// 
			// outHillLabel
			// 
			this.outHillLabel.AutoSize = true;
			this.outHillLabel.Location = new System.Drawing.Point(30, 255);
			this.outHillLabel.Name = "outHillLabel";
			this.outHillLabel.Size = new System.Drawing.Size(30, 20);
			this.outHillLabel.TabIndex = 9;
			this.outHillLabel.Text = "Hill";
			// 
			// outVelocityLabel
			// 
			this.outVelocityLabel.AutoSize = true;
			this.outVelocityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.outVelocityLabel.ForeColor = System.Drawing.Color.IndianRed;
			this.outVelocityLabel.Location = new System.Drawing.Point(424, 37);
			this.outVelocityLabel.Name = "outVelocityLabel";
			this.outVelocityLabel.Size = new System.Drawing.Size(84, 24);
			this.outVelocityLabel.TabIndex = 23;
			this.outVelocityLabel.Text = "Velocity";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(49, 240);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(107, 20);
			this.label10.TabIndex = 22;
			this.label10.Text = "Effective area";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(66, 352);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(93, 20);
			this.label6.TabIndex = 20;
			this.label6.Text = "Wind speed";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(44, 198);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 20);
			this.label5.TabIndex = 19;
			this.label5.Text = "Tire resistance";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(65, 314);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 20);
			this.label4.TabIndex = 18;
			this.label4.Text = "Grade of hill";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(61, 119);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 20);
			this.label3.TabIndex = 17;
			this.label3.Text = "Horsepower";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(82, 480);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 20);
			this.label2.TabIndex = 16;
			this.label2.Text = "Efficiency";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(71, 449);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 20);
			this.label1.TabIndex = 15;
			this.label1.Text = "Air Density";
			// 
			// powerBox
			// 
			this.powerBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.powerBox.Location = new System.Drawing.Point(165, 119);
			this.powerBox.Name = "powerBox";
			this.powerBox.Size = new System.Drawing.Size(100, 26);
			this.powerBox.TabIndex = 3;
			this.powerBox.Text = ".1";
			this.powerBox.TextChanged += new System.EventHandler(this.powerBox_TextChanged);
			this.powerBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// metricCheckBox
			// 
			this.metricCheckBox.AutoSize = true;
			this.metricCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.metricCheckBox.Location = new System.Drawing.Point(20, 538);
			this.metricCheckBox.Name = "metricCheckBox";
			this.metricCheckBox.Size = new System.Drawing.Size(109, 24);
			this.metricCheckBox.TabIndex = 13;
			this.metricCheckBox.TabStop = false;
			this.metricCheckBox.Text = "Metric units";
			this.metricCheckBox.UseVisualStyleBackColor = true;
			this.metricCheckBox.CheckedChanged += new System.EventHandler(this.metricCheckBox_CheckedChanged);
			// 
			// vehicalBox
			// 
			this.vehicalBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vehicalBox.Location = new System.Drawing.Point(165, 48);
			this.vehicalBox.Name = "vehicalBox";
			this.vehicalBox.Size = new System.Drawing.Size(100, 26);
			this.vehicalBox.TabIndex = 2;
			this.vehicalBox.TextChanged += new System.EventHandler(this.vehicalBox_TextChanged);
			this.vehicalBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.weightBox_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(97, 51);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 20);
			this.label9.TabIndex = 45;
			this.label9.Text = "Vehical";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(30, 28);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(69, 24);
			this.label11.TabIndex = 46;
			this.label11.Text = "Weight";
			// 
			// totalSeconds
			// 
			this.totalSeconds.AutoSize = true;
			this.totalSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.totalSeconds.ForeColor = System.Drawing.Color.Blue;
			this.totalSeconds.Location = new System.Drawing.Point(424, 90);
			this.totalSeconds.Name = "totalSeconds";
			this.totalSeconds.Size = new System.Drawing.Size(158, 24);
			this.totalSeconds.TabIndex = 47;
			this.totalSeconds.Text = "Seconds per mile";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(17, 565);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(377, 17);
			this.label12.TabIndex = 48;
			this.label12.Text = "If you switch to/from metric, you must change all data fields";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(802, 599);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.totalSeconds);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.vehicalBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.timeToTravelLabel);
			this.Controls.Add(this.outPowerBox);
			this.Controls.Add(this.outVelocityLabel);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.tireBox);
			this.Controls.Add(this.weigthButton);
			this.Controls.Add(this.metricCheckBox);
			this.Controls.Add(this.weightBox);
			this.Controls.Add(this.powerBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.areaButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.areaBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.windButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.windBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.tireButton);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.hillButton);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.gradeBox);
			this.Controls.Add(this.powerButton);
			this.Controls.Add(this.effButton);
			this.Controls.Add(this.densityBox);
			this.Controls.Add(this.effBox);
			this.Controls.Add(this.densityButton);
			this.Name = "Form1";
			this.Text = "Press ENTER to calculate";
			this.outPowerBox.ResumeLayout(false);
			this.outPowerBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	    /// <summary>
	    /// Each TextChanged handler runs only when the text changes after it is attached. The
	    /// default texts set in InitializeComponent are assigned before the handlers are attached,
	    /// so those defaults never pass through these handlers.
	    /// </summary>
	    private void weightBox_TextChanged(object sender, System.EventArgs e)
	    {
			unsafe {
				// StringToHGlobalAnsi makes an unmanaged ANSI copy of the text for atof to read.
				// The FreeHGlobal two lines later releases that copy, so it must stay after the
				// atof call.
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(weightBox.Text).ToPointer();
				Module1.bodyWeight = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		private void vehicalBox_TextChanged(object sender, System.EventArgs e)
	    {
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(vehicalBox.Text).ToPointer();
				Module1.vehicalWeight = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}
	
		private void powerBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(powerBox.Text).ToPointer();
				Module1.horsepower = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		private void gradeBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(gradeBox.Text).ToPointer();
				Module1.hillsGrade = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		private void tireBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(tireBox.Text).ToPointer();
				Module1.tireResistance = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		private void windBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(windBox.Text).ToPointer();
				Module1.windSpeed = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		private void areaBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(areaBox.Text).ToPointer();
				Module1.crossSectionArea = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}
		private void densityBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(densityBox.Text).ToPointer();
				Module1.airDensity = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		private void effBox_TextChanged(object sender, System.EventArgs e)
		{
			unsafe {
				sbyte* s = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(effBox.Text).ToPointer();
				Module1.efficiency = Module1.atof(s);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
			}
		}

		/// <summary>
		/// This only switches the unit system for the next calculation. Values already entered are
		/// not converted, and no recalculation is triggered.
		/// </summary>
		private void metricCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (metricCheckBox.CheckState == CheckState.Checked) Module1.metric = 1; else Module1.metric = 0;
		}

		/// <summary>
		/// Every text box's KeyDown is wired to this handler, so Enter in any field recalculates
		/// from the values currently stored in Module1.
		/// </summary>
		private void weightBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				CalculateVelocity(0);
			}
		}

		private void CalculateVelocity(int ignored)
		{
			// Imperial: pounds (force), square feet, mph, slugs per cubic foot, ft*lbf/s.
			// Metric: kilograms, square meters, km/h, kilograms per cubic meter, watts.
			double weight = Module1.bodyWeight + Module1.vehicalWeight;
			// In imperial units, 550 ft·lbf/s equals one horsepower and 5280 feet make a mile. The
			// metric branch below uses 745.7 W per horsepower and 1000 m per km, and multiplies
			// kilograms by 9.81 so that weight becomes a force in newtons.
			double powerPerHorsepower = 550, distance = 5280;
			string speedName = "mph", distanceName = "mile";
			if (Module1.metric == 1)
			{
				weight *= 9.81;
				powerPerHorsepower = 745.7;
				distance = 1000;
				speedName = "km/h";
				distanceName = "km";
			}
			// Converts a per-hour display speed to base units per second. For mph this is
			// 5280/3600 ≈ 1.467 ft/s, and for km/h it is 1000/3600 ≈ 0.278 m/s.
			double speedUnit = distance / 3600;
			double power = Module1.horsepower * Module1.efficiency * powerPerHorsepower;
			double wind = Module1.windSpeed * speedUnit;
			// With the default texts, 0.5 × .0023 × 5 = .00575, so the air force at 18.6 ft/s is
			// about .00575 × 346 ≈ 2.0 lbf.
			double drag = .5 * Module1.airDensity * Module1.crossSectionArea;
			// Converts the percentage to a fraction, so 5 becomes 0.05. The hill force is then
			// weight × grade.
			double grade = Module1.hillsGrade / 100;

			// The power needed grows with the speed: bisect for the speed that needs all the power.
			double low = 0, high = 1e6;
			// A hundred halvings of the 0 to 1e6 span take the interval far below double
			// precision. The answer is therefore limited by the model, not by the search.
			for (int i = 0; i < 100; i++)
			{
				double middle = (low + high) / 2;
				double relative = middle + wind;
				// Required power is speed times the total resisting force: tires Crr·W, hill
				// W·grade, and air drag·rel·|rel|. Keeping the sign of rel makes a tailwind faster
				// than the vehicle push instead of resist.
				if (middle * (Module1.tireResistance * weight + weight * grade + drag * relative * Math.Abs(relative)) < power) low = middle; else high = middle;
			}
			// If power is zero or negative, the test never succeeds, so low stays 0 and velocity
			// is 0.
			double velocity = low;

			// With velocity 0, double division gives infinity here.
			double seconds = distance / velocity;
			// Rounding before splitting keeps the seconds whole. With defaults, 180 lb and no hill
			// or wind, velocity is about 18.6 ft/s (12.7 mph). That gives 5280/18.63 ≈ 283.4,
			// which rounds to 283, shown as 4 min 43 s.
			double wholeSeconds = Math.Round(seconds);
			double minutes = Math.Floor(wholeSeconds / 60);
			outVelocityLabel.Text = "Velocity: " + (velocity / speedUnit).ToString("G3") + " " + speedName;
			totalSeconds.Text = seconds.ToString("F0") + " seconds per " + distanceName;
			timeToTravelLabel.Text = minutes + " min " + (wholeSeconds - 60 * minutes) + " s per " + distanceName;

			// Each share is shown in horsepower and as a percent of the power after efficiency, so
			// with wind, tailwind or hill the parts can be negative.
			Func<string, double, string> share = (name, part) =>
				name + ": " + (part / powerPerHorsepower).ToString("F3") + " hp (" + (100 * part / power).ToString("F0") + "%)";
			// This is the air force the wind adds on top of still-air drag at this speed. It is
			// zero with no wind and negative with a tailwind.
			double windForce = drag * ((velocity + wind) * Math.Abs(velocity + wind) - velocity * velocity);
			outTiresLabel.Text = share("Tires", velocity * Module1.tireResistance * weight);
			outAirLabel.Text = share("Air", velocity * drag * velocity * velocity);
			outWindLabel.Text = share("Wind", velocity * windForce);
			outHillLabel.Text = share("Hill", velocity * weight * grade);
			// Dividing by weight gives the grade fraction whose hill force, weight × grade, equals
			// the wind force. This is then shown as a percent.
			outWindLabel2.Text = "Equivalent to a " + (100 * windForce / weight).ToString("F2") + "% grade";
			// Solves drag·((v+w)² − v²) = weight·grade for w, giving the headwind that costs as
			// much force as the hill. The result is converted back to display units.
			outHillLabel2.Text = "Equivalent to a " + ((Math.Sqrt(velocity * velocity + weight * grade / drag) - velocity) / speedUnit).ToString("G3") + " " + speedName + " headwind";
		}

		/// <summary>
		/// The help handlers use MouseDown, so the message appears on the press of any mouse
		/// button. Their buttons have TabStop off, which keeps Tab moving between the text boxes.
		/// </summary>
		private void weigthButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MessageBox.Show("Enter the total weight of you and the vehical.\n\nIf metric units is checked, specify kilograms, else specify pounds.", 
			"Info",
               MessageBoxButtons.OK);
	    }

		private void powerButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MessageBox.Show("The typical healthy, man can produce about 0.1 horsepower for hours, and up to 0.3 horsepower for brief periods.\n\nOlympic athletes produce about 0.2 horsepower for many hours, from 0.3 to 0.5 horsepower for an hour or two.", 
			"Info",
               MessageBoxButtons.OK);
	    }

		private void tireButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MessageBox.Show("Make a guess about your tires based on these values:\n\nRolling\nResistance\nCoefficient     Tire\n-----------------------------------------\n  .014          Child's BMX bicycle tire\n  .012          auto tire inflated to 20 psi\n  .010          auto tire inflated to 30 psi\n  .007          low quality, 10 speed bicycle tire\n  .0054        all-terrain bicycle tire\n  .0045        typical value for a 75 psi 10-speed bicycle tire\n  .003          typical value for a racing bicycle tire (100+ psi)\n  .0025        most efficient bicycle clincher tire (no tread, 100+ psi)\n  .0022        most efficient bicycle sew-up tire (100+ psi)\n  .001          train wheel on a train track\n", 
			"Info",
               MessageBoxButtons.OK);
	    }

		private void areaButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MessageBox.Show("If metric units is checked, specify square meters, else specify square feet.\n\nMake a guess based on these values:\n\nEffective\ncross Section\n(square feet)\n---------------------------------------------------------\nCars\n10        Typical passenger car\n 7         Aerodynamic sports car\n\nBicycles\n6.2       Sitting vertical on bicycle, loose clothes\n4.3       Slight crouch, grasping lower handlebars\n3.4       Full crouch, tight clothing\n2.9       Recumbent bicycle\n0.6       Recumbent with aerodynamic housing\n", 
			"Info",
               MessageBoxButtons.OK);
	    }

		private void hillButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MessageBox.Show("Enter zero for flat land, otherwise enter the percentage of the slope, which is often referred to as the 'grade' of the road.\n\nFor example, a 12° slope has a grade of 12.\n\nThis program does not know how to deal with negative slopes; ie, riding down a hill.\n", 
			"Info",
               MessageBoxButtons.OK);
	    }

		private void windButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MessageBox.Show("To specify a headwind, specify a positive value; tailwinds are negative.\n\nIf metric units is checked, specify kilometers per hour, else specify either miles per hour.\n", 
			"Info",
               MessageBoxButtons.OK);
	    }

		private void densityButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		// This text gives both density scales because the field is read in whichever unit system
		// the check box selects when Enter is pressed.
		MessageBox.Show("AIR DENSITY\n\nIf metric units is checked, specify kilograms per cubic meter, else specify slugs per cubic foot.\n\nThe air density at sea level and ordinary temperature is 0.0023 slugs per cubic foot (1.1854 kilograms per cubic meter).\n\nIn Mexico City the density of the air is about 78% of sea level, ie, 0.0018 (or 0.9277 metric), so if you alter the value between 0.0023 and 0.0018 you will see how much your speed changes with altitude.\n", 
			"Info",
               MessageBoxButtons.OK);
		}

		private void effButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		// Efficiency only scales the available power, as horsepower × efficiency ×
		// powerPerHorsepower, before the bisection.
		MessageBox.Show("The efficiency is the mechanical efficiency of the vehicle. \nBicycles are about 95% efficient. For cars, the value is lower, but if all you want to learn about is the effect of air, tires, etc, it doesn't matter what you set it to.\n", 
			"Info",
               MessageBoxButtons.OK);
		}
	}
}
