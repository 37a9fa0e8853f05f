/*
 * Shows a fixed dialog that reads the MTU, default receive window and TTL values from the registry
 * when it loads, and lets the user edit and apply them. The Load handler picks one of two registry
 * layouts by comparing Common.OS_Version() against fixed version names, then puts whatever it read
 * into three text boxes. A failed read leaves its box empty. OK checks that all three boxes are
 * numeric, converts them and passes them to Common.ApplyOptimization, closing only if that call
 * returns. Cancel just closes, and the button properties rewire Click handlers whenever a button
 * is replaced.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace NETSpeedBoost6
{
	[DesignerGenerated]
	public class frmconfigure : Form
	{
		private IContainer components;

		/// <summary>
		/// Each control field is reached through its property; assigning the property rather than
		/// the field keeps the event wiring done in the button setters in step.
		/// </summary>
		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		[AccessedThroughProperty("TextBox3")]
		private TextBox _TextBox3;

		[AccessedThroughProperty("TextBox2")]
		private TextBox _TextBox2;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[DebuggerNonUserCode]
		public frmconfigure()
		{
			// The handler is attached before the controls exist. That is fine because Load only
			// fires when the form is first shown, after the constructor has finished.
			base.Load += new EventHandler(frmconfigure_Load);
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in finally so the form's own cleanup still runs if disposing the
			// container throws.
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds the control tree: the three value labels and three borderless text boxes go
		/// inside GroupBox1, while the intro label and both buttons sit directly on the form.
		/// Layout is suspended during setup so positions are applied once at ResumeLayout rather
		/// than after each property set.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			GroupBox1 = new GroupBox();
			Label1 = new Label();
			Button1 = new Button();
			Button2 = new Button();
			Label2 = new Label();
			Label3 = new Label();
			Label4 = new Label();
			TextBox1 = new TextBox();
			TextBox2 = new TextBox();
			TextBox3 = new TextBox();
			GroupBox1.SuspendLayout();
			SuspendLayout();
			GroupBox1.Controls.Add(TextBox3);
			GroupBox1.Controls.Add(TextBox2);
			GroupBox1.Controls.Add(TextBox1);
			GroupBox1.Controls.Add(Label4);
			GroupBox1.Controls.Add(Label3);
			GroupBox1.Controls.Add(Label2);
			GroupBox1.Location = new Point(37, 73);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new Size(383, 144);
			GroupBox1.TabIndex = 4;
			GroupBox1.TabStop = false;
			Label1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label1.Location = new Point(34, 23);
			Label1.Name = "Label1";
			Label1.Size = new Size(406, 68);
			Label1.TabIndex = 3;
			Label1.Text = "Use this network expert configuration applet to manually configure the network settings on your computer.";
			Button1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button1.Location = new Point(235, 227);
			Button1.Name = "Button1";
			Button1.Size = new Size(89, 26);
			Button1.TabIndex = 5;
			Button1.Text = "OK";
			Button1.UseVisualStyleBackColor = true;
			Button2.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button2.Location = new Point(330, 227);
			Button2.Name = "Button2";
			Button2.Size = new Size(89, 26);
			Button2.TabIndex = 6;
			Button2.Text = "Cancel";
			Button2.UseVisualStyleBackColor = true;
			Label2.AutoSize = true;
			Label2.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label2.Location = new Point(48, 29);
			Label2.Name = "Label2";
			Label2.Size = new Size(112, 15);
			Label2.TabIndex = 0;
			Label2.Text = "Current MTU Value:";
			Label3.AutoSize = true;
			Label3.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label3.Location = new Point(48, 62);
			Label3.Name = "Label3";
			Label3.Size = new Size(187, 15);
			Label3.TabIndex = 1;
			Label3.Text = "Current Default Receive Window:";
			Label4.AutoSize = true;
			Label4.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label4.Location = new Point(48, 96);
			Label4.Name = "Label4";
			Label4.Size = new Size(157, 15);
			Label4.TabIndex = 2;
			Label4.Text = "Current Time to Alive Value:";
			TextBox1.BorderStyle = BorderStyle.None;
			TextBox1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			TextBox1.Location = new Point(249, 30);
			TextBox1.Name = "TextBox1";
			TextBox1.Size = new Size(114, 16);
			TextBox1.TabIndex = 3;
			TextBox2.BorderStyle = BorderStyle.None;
			TextBox2.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			TextBox2.Location = new Point(249, 61);
			TextBox2.Name = "TextBox2";
			TextBox2.Size = new Size(114, 16);
			TextBox2.TabIndex = 4;
			TextBox3.BorderStyle = BorderStyle.None;
			TextBox3.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			TextBox3.Location = new Point(249, 96);
			TextBox3.Name = "TextBox3";
			TextBox3.Size = new Size(114, 16);
			TextBox3.TabIndex = 5;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(447, 274);
			base.Controls.Add(Button2);
			base.Controls.Add(Button1);
			base.Controls.Add(GroupBox1);
			base.Controls.Add(Label1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmconfigure";
			Text = "Configure Network Settings Manually";
			GroupBox1.ResumeLayout(false);
			GroupBox1.PerformLayout();
			ResumeLayout(false);
		}

		internal virtual GroupBox GroupBox1
		{
			[DebuggerNonUserCode]
			get
			{
				return _GroupBox1;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label1;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual Button Button1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button1;
			}
			// Synchronized makes the setter lock on the form instance, so two concurrent
			// reassignments cannot interleave their unhook and hook steps.
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the old button before attaching to the new one keeps exactly one
				// Click subscription. Assigning null just unhooks.
				EventHandler handler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}

		internal virtual Button Button2
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button2;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same rewiring as Button1, here for the Cancel handler.
				EventHandler handler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label2;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual Label Label3
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label3;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual Label Label4
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label4;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual TextBox TextBox3
		{
			[DebuggerNonUserCode]
			get
			{
				return _TextBox3;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox3 = value;
			}
		}

		internal virtual TextBox TextBox2
		{
			[DebuggerNonUserCode]
			get
			{
				return _TextBox2;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox2 = value;
			}
		}

		internal virtual TextBox TextBox1
		{
			[DebuggerNonUserCode]
			get
			{
				return _TextBox1;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// Cancel discards any edits; nothing is written.
			Close();
		}

		private void frmconfigure_Load(object sender, EventArgs e)
		{
			// Empty defaults mean any value that cannot be read shows as a blank box, which OK
			// then rejects as non-numeric.
			string mtu = "";
			string receiveWindow = "";
			string ttl = "";
			RegistryKey registryKey = null;
			// Names are compared case-sensitively (binary compare), and the non-short-circuit |
			// calls OS_Version once per comparison. A version name in neither list skips every
			// read, so all three boxes stay empty.
			if (Operators.CompareString(Common.OS_Version(), "Windows 95", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows 98 Second Edition", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows 98", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows ME", false) == 0)
			{
				try
				{
					// OpenSubKey returns null when the key is missing, so GetValue then throws and
					// lands in the catch just like an access failure. The key is requested
					// writable, which can fail without administrative rights.
					registryKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\Class\\NetTrans\\0001", true);
					// The "" default to GetValue covers a missing value name without raising an
					// exception.
					mtu = Conversions.ToString(registryKey.GetValue("MaxMTU", ""));
					registryKey.Close();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					// Each failed read shows its own message, so up to three boxes can appear one
					// after another.
					Interaction.MsgBox("There was an error opening one of the required registry keys.\r\nPlease ensure your account has administrative right and try again.", MsgBoxStyle.Information, "Error");
					ProjectData.ClearProjectError();
				}
				// This reuses the variable; each of the first two reads closes its own key, and the
				// last key opened is closed below.
				try
				{
					registryKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\VxD\\MSTCP", true);
					receiveWindow = Conversions.ToString(registryKey.GetValue("DefaultRcvWindow", ""));
					registryKey.Close();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Interaction.MsgBox("There was an error opening one of the required registry keys.\r\nPlease ensure your account has administrative right and try again.", MsgBoxStyle.Information, "Error");
					ProjectData.ClearProjectError();
				}
				try
				{
					registryKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\VxD\\MSTCP", true);
					ttl = Conversions.ToString(registryKey.GetValue("DefaultTTL", ""));
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Interaction.MsgBox("There was an error opening one of the required registry keys.\r\nPlease ensure your account has administrative right and try again.", MsgBoxStyle.Information, "Error");
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.CompareString(Common.OS_Version(), "Windows NT 3.51", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows NT 4.0", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows 2000", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows XP", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows Server 2003", false) == 0 | Operators.CompareString(Common.OS_Version(), "Windows Vista", false) == 0)
			{
				// On this family all three values live in the single Tcpip\Parameters key, which
				// is opened afresh for each read.
				try
				{
					registryKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\Tcpip\\Parameters", true);
					mtu = Conversions.ToString(registryKey.GetValue("MaxMTU", ""));
					registryKey.Close();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Interaction.MsgBox("There was an error opening one of the required registry keys.\r\nPlease ensure your account has administrative right and try again.", MsgBoxStyle.Information, "Error");
					ProjectData.ClearProjectError();
				}
				try
				{
					registryKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\Tcpip\\Parameters", true);
					receiveWindow = Conversions.ToString(registryKey.GetValue("DefaultRcvWindow", ""));
					registryKey.Close();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Interaction.MsgBox("There was an error opening one of the required registry keys.\r\nPlease ensure your account has administrative right and try again.", MsgBoxStyle.Information, "Error");
					ProjectData.ClearProjectError();
				}
				try
				{
					registryKey = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\Tcpip\\Parameters", true);
					ttl = Conversions.ToString(registryKey.GetValue("DefaultTTL", ""));
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Interaction.MsgBox("There was an error opening one of the required registry keys.\r\nPlease ensure your account has administrative right and try again.", MsgBoxStyle.Information, "Error");
					ProjectData.ClearProjectError();
				}
			}
			// The last key assigned is closed here, the reads before it closed their own; it stays
			// null only when neither version branch matched.
			if (registryKey != null)
			{
				registryKey.Close();
			}
			// Values appear exactly as Conversions.ToString rendered the registry data, so a box
			// may hold text that OK will reject.
			TextBox1.Text = mtu;
			TextBox2.Text = receiveWindow;
			TextBox3.Text = ttl;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// The | operator is used instead of OrElse, so all three checks run. Any failure stops
			// here before anything is applied, and the dialog stays open.
			if (!Versioned.IsNumeric(TextBox1.Text) | !Versioned.IsNumeric(TextBox2.Text) | !Versioned.IsNumeric(TextBox3.Text))
			{
				Interaction.MsgBox("The networking values can only be numeric, please revise the numbers and try again.", MsgBoxStyle.Information, "Error");
				return;
			}
			// IsNumeric can accept text such as "1.5" that ToInteger then rounds (to 2, with
			// banker's rounding for halves), or values beyond Int32 range that make ToInteger
			// throw; those get the same message and the dialog stays open. The receive window
			// alone goes as a double. The last argument is passed as false.
			try
			{
				// For example, boxes holding 1500, 65535 and 128 become ApplyOptimization(1500,
				// 65535.0, 128, false).
				Common.ApplyOptimization(Conversions.ToInteger(TextBox1.Text), Conversions.ToDouble(TextBox2.Text), Conversions.ToInteger(TextBox3.Text), false);
			}
			catch (OverflowException projectError)
			{
				ProjectData.SetProjectError(projectError);
				Interaction.MsgBox("The networking values can only be numeric, please revise the numbers and try again.", MsgBoxStyle.Information, "Error");
				ProjectData.ClearProjectError();
				return;
			}
			// The dialog closes only after ApplyOptimization returns. Exceptions other than
			// OverflowException are not caught here and propagate out of the handler.
			Close();
		}
	}
}
