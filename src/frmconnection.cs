/*
 * A fixed dialog that asks the user to pick one of five Internet connection kinds from radio
 * buttons grouped in a single box. OK passes the choice to the matching Common method, closes this
 * dialog and then opens the frmoptimize form modally; Cancel only closes. The Button1 and Button2
 * property setters attach the click handlers, so assigning the controls in InitializeComponent is
 * what wires both buttons to their handlers.
 */
namespace NETSpeedBoost6
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class frmconnection : Form
    {
        // Methods
        [DebuggerNonUserCode]
        public frmconnection()
        {
            // Builds every control. Assigning Button1 and Button2 here runs their property
            // setters, which is what connects the OK and Cancel handlers.
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The null check keeps Dispose from failing when no component container was ever
                // created.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base form always releases its resources, even if
                // disposing the container throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.GroupBox1 = new GroupBox();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.RadioButton1 = new RadioButton();
            this.RadioButton2 = new RadioButton();
            this.RadioButton3 = new RadioButton();
            this.RadioButton4 = new RadioButton();
            this.RadioButton5 = new RadioButton();
            this.GroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(0x17, 0x12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0xf4, 15);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Please select your Internet connection type:";
            this.GroupBox1.Controls.Add(this.RadioButton5);
            this.GroupBox1.Controls.Add(this.RadioButton4);
            this.GroupBox1.Controls.Add(this.RadioButton3);
            this.GroupBox1.Controls.Add(this.RadioButton2);
            this.GroupBox1.Controls.Add(this.RadioButton1);
            this.GroupBox1.Location = new Point(0x3f, 0x29);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(0x131, 0xba);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.Button1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Button1.Location = new Point(0xb8, 0xe9);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x59, 0x1a);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button2.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Button2.Location = new Point(0x117, 0xe9);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(0x59, 0x1a);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Cancel";
            this.Button2.UseVisualStyleBackColor = true;
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RadioButton1.Location = new Point(0x12, 0x1a);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new Size(0x66, 0x13);
            this.RadioButton1.TabIndex = 0;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Cable Internet";
            this.RadioButton1.UseVisualStyleBackColor = true;
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RadioButton2.Location = new Point(0x12, 0x33);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new Size(0x79, 0x13);
            this.RadioButton2.TabIndex = 1;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "DSL/ASDL Internet";
            this.RadioButton2.UseVisualStyleBackColor = true;
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RadioButton3.Location = new Point(0x12, 0x4c);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new Size(0x74, 0x13);
            this.RadioButton3.TabIndex = 2;
            this.RadioButton3.TabStop = true;
            this.RadioButton3.Text = "Satellite Internet";
            this.RadioButton3.UseVisualStyleBackColor = true;
            this.RadioButton4.AutoSize = true;
            this.RadioButton4.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RadioButton4.Location = new Point(0x12, 0x65);
            this.RadioButton4.Name = "RadioButton4";
            this.RadioButton4.Size = new Size(0xf3, 0x13);
            this.RadioButton4.TabIndex = 3;
            this.RadioButton4.TabStop = true;
            this.RadioButton4.Text = "Dial-Up-Networking/Modem/Phone Line";
            this.RadioButton4.UseVisualStyleBackColor = true;
            this.RadioButton5.AutoSize = true;
            this.RadioButton5.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RadioButton5.Location = new Point(0x12, 0x7e);
            this.RadioButton5.Name = "RadioButton5";
            this.RadioButton5.Size = new Size(0xa1, 0x13);
            this.RadioButton5.TabIndex = 4;
            this.RadioButton5.TabStop = true;
            this.RadioButton5.Text = "Local Area Network (LAN)";
            this.RadioButton5.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x18a, 0x10f);
            base.Controls.Add(this.Button2);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.Label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmconnection";
            this.Text = "Select Connection Type";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only the first checked radio button in the chain is acted on; the group box keeps them
        /// mutually exclusive anyway. No button is set Checked in InitializeComponent, so if none
        /// is checked at click time no Common method runs but the dialog still closes and
        /// frmoptimize still opens.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (this.RadioButton1.Checked)
            {
                Common.ApplyCableSettings();
            }
            else if (this.RadioButton2.Checked)
            {
                Common.ApplyDSLSettings();
            }
            else if (this.RadioButton3.Checked)
            {
                Common.ApplySatelliteSettings();
            }
            else if (this.RadioButton4.Checked)
            {
                Common.ApplyDUNSettings();
            }
            else if (this.RadioButton5.Checked)
            {
                Common.ApplyLANSettings();
            }
            // Close is requested before frmoptimize is shown, and ShowDialog blocks inside this
            // handler until frmoptimize is dismissed.
            base.Close();
            NETSpeedBoost6.My.MyProject.Forms.frmoptimize.ShowDialog();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Leaves all settings untouched.
            base.Close();
        }

        // Properties
        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Delegates compare equal by target and method, so this fresh delegate unhooks the
                // one added to the previous control before the new control is hooked up. A null
                // value just detaches the handler.
                EventHandler handler2 = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler2;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler2;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler2 = new EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler2;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler2;
                }
            }
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Unlike the buttons, the group box, label and radio buttons get no event
                // handlers, so their setters only store the control.
                this._GroupBox1 = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual RadioButton RadioButton1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RadioButton1 = value;
            }
        }

        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._RadioButton2 = value;
            }
        }

        internal virtual RadioButton RadioButton3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RadioButton3 = value;
            }
        }

        internal virtual RadioButton RadioButton4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RadioButton4 = value;
            }
        }

        internal virtual RadioButton RadioButton5
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._RadioButton5 = value;
            }
        }

        // Fields
        private IContainer components;
        /// <summary>
        /// The attribute links each backing field to the property that wraps it, so code and tools
        /// go through the property and its handler wiring.
        /// </summary>
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [AccessedThroughProperty("RadioButton5")]
        private RadioButton _RadioButton5;
        [AccessedThroughProperty("RadioButton4")]
        private RadioButton _RadioButton4;
        [AccessedThroughProperty("RadioButton3")]
        private RadioButton _RadioButton3;
    }
}
