/*
 * The main window. On load it reads a stored per-user flag; while that flag still holds its
 * default it shows a welcome dialog and reveals a demo notice, and it always calls
 * Common.StartupRegCheck. Four picture boxes form two hover pairs at identical positions: 1 and 2
 * for expert mode, 3 and 4 for optimizing, with 1 and 4 being the highlighted images. Hovering a
 * normal image swaps in its highlight, and moving over bare form area swaps back. Only the
 * highlighted images start actions: 1 opens expert configuration and 4 opens frmconnection.
 */
namespace NETSpeedBoost6
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using NETSpeedBoost6.My.Resources;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class frmmain : Form
    {
        // Methods
        [DebuggerNonUserCode]
        public frmmain()
        {
            // Load and MouseMove are hooked before the controls are built, so both handlers are in
            // place before the form is shown.
            base.Load += new EventHandler(this.frmmain_Load);
            base.MouseMove += new MouseEventHandler(this.frmmain_MouseMove);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void frmmain_Load(object sender, EventArgs e)
        {
            // GetSetting reads the Visual Basic per-user program settings store and returns "no"
            // when the value is absent. The comparison is case-sensitive, so a stored "No" does
            // not match and counts as a non-trial state.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Interaction.GetSetting("norvovan", "netspeedboost60", "optimize", "no"), "no", false) == 0)
            {
                NETSpeedBoost6.My.MyProject.Forms.frmwelcome.ShowDialog();
                this.Label1.Visible = true;
            }
            // Runs on every load, whether or not the welcome dialog was shown.
            Common.StartupRegCheck();
        }

        /// <summary>
        /// The form raises MouseMove only while the pointer is over its own uncovered area and not
        /// over a child picture box, so leaving either button resets both pairs to their normal
        /// images.
        /// </summary>
        private void frmmain_MouseMove(object sender, MouseEventArgs e)
        {
            this.PictureBox1.Visible = false;
            this.PictureBox2.Visible = true;
            this.PictureBox3.Visible = true;
            this.PictureBox4.Visible = false;
        }

        /// <summary>
        /// Each hover pair shares the same location and size so that switching visibility swaps
        /// images in place. The expert pair starts fully hidden and shows only after the first form
        /// MouseMove; both optimize images start visible, and PictureBox4, added to Controls before
        /// PictureBox3, sits above it.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmmain));
            this.PictureBox1 = new PictureBox();
            this.PictureBox2 = new PictureBox();
            this.PictureBox3 = new PictureBox();
            this.PictureBox4 = new PictureBox();
            this.Label1 = new Label();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            ((ISupportInitialize)this.PictureBox2).BeginInit();
            ((ISupportInitialize)this.PictureBox3).BeginInit();
            ((ISupportInitialize)this.PictureBox4).BeginInit();
            base.SuspendLayout();
            this.PictureBox1.Image = NETSpeedBoost6.My.Resources.Resources.ExpertH_copy;
            this.PictureBox1.Location = new Point(-2, 0x1fb);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(0x19e, 0x27);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.Visible = false;
            this.PictureBox2.Image = NETSpeedBoost6.My.Resources.Resources.Expert_copy;
            this.PictureBox2.Location = new Point(-2, 0x1fb);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(0x19e, 0x27);
            this.PictureBox2.TabIndex = 1;
            this.PictureBox2.TabStop = false;
            this.PictureBox2.Visible = false;
            this.PictureBox3.Image = NETSpeedBoost6.My.Resources.Resources.OptimizeNowButton_copy;
            this.PictureBox3.Location = new Point(0xa3, 0x145);
            this.PictureBox3.Name = "PictureBox3";
            this.PictureBox3.Size = new Size(340, 0x43);
            this.PictureBox3.TabIndex = 2;
            this.PictureBox3.TabStop = false;
            this.PictureBox4.Image = NETSpeedBoost6.My.Resources.Resources.OptimizeNowButtonH_copy;
            this.PictureBox4.Location = new Point(0xa3, 0x145);
            this.PictureBox4.Name = "PictureBox4";
            this.PictureBox4.Size = new Size(340, 0x43);
            this.PictureBox4.TabIndex = 3;
            this.PictureBox4.TabStop = false;
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.FromArgb(0x41, 0x41, 0x41);
            this.Label1.Location = new Point(0x10, 60);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x225, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "NOTE: The demo version of .NETSpeedBoost will only partly optimize your computer and your Internet connection. ";
            this.Label1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = NETSpeedBoost6.My.Resources.Resources.NETMain_copy;
            base.ClientSize = new Size(700, 0x243);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.PictureBox4);
            base.Controls.Add(this.PictureBox3);
            base.Controls.Add(this.PictureBox2);
            base.Controls.Add(this.PictureBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmmain";
            this.Text = ".NETSpeedBoost 6.0 Professional Edition";
            ((ISupportInitialize)this.PictureBox1).EndInit();
            ((ISupportInitialize)this.PictureBox2).EndInit();
            ((ISupportInitialize)this.PictureBox3).EndInit();
            ((ISupportInitialize)this.PictureBox4).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            // Repeats the load-time flag check, so expert mode is refused for as long as the flag
            // still reads "no".
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Interaction.GetSetting("norvovan", "netspeedboost60", "optimize", "no"), "no", false) == 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Sorry, this function is not available in trial mode.", Microsoft.VisualBasic.MsgBoxStyle.Information, "Trial Mode");
            }
            else
            {
                // Only a Yes answer opens frmconfigure; No just returns to the main window.
                if (Microsoft.VisualBasic.Interaction.MsgBox("Please note that this function is only recommended for people with expert knowledge in Windows network settings.\r\nPoorly adjusted values can potentially result in a significant slow down in network/Internet performance.\r\n\r\nAre you sure you want to continue?", Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Critical | Microsoft.VisualBasic.MsgBoxStyle.Question, "Expert Mode") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    NETSpeedBoost6.My.MyProject.Forms.frmconfigure.ShowDialog();
                }
            }
        }

        private void PictureBox2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Swaps in the highlighted expert image, which is the one carrying the click handler.
        /// </summary>
        private void PictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            this.PictureBox1.Visible = true;
            this.PictureBox2.Visible = false;
        }

        /// <summary>
        /// Swaps in the highlighted optimize image, whose click opens the connection dialog.
        /// </summary>
        private void PictureBox3_MouseMove(object sender, MouseEventArgs e)
        {
            this.PictureBox4.Visible = true;
            this.PictureBox3.Visible = false;
        }

        private void PictureBox4_Click(object sender, EventArgs e)
        {
            // Opens frmconnection modally; that dialog may in turn open frmoptimize before this
            // call returns.
            NETSpeedBoost6.My.MyProject.Forms.frmconnection.ShowDialog();
        }

        // Properties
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

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // Unhooks the handler from the old control before hooking the new one, so
                // reassigning the property never leaves the handler attached twice.
                EventHandler handler2 = new EventHandler(this.PictureBox1_Click);
                if (this._PictureBox1 != null)
                {
                    this._PictureBox1.Click -= handler2;
                }
                this._PictureBox1 = value;
                if (this._PictureBox1 != null)
                {
                    this._PictureBox1.Click += handler2;
                }
            }
        }

        internal virtual PictureBox PictureBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._PictureBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                // PictureBox2 gets both a MouseMove and a Click handler; both are moved together
                // from the old control to the new one.
                MouseEventHandler handler2 = new MouseEventHandler(this.PictureBox2_MouseMove);
                EventHandler handler = new EventHandler(this.PictureBox2_Click);
                if (this._PictureBox2 != null)
                {
                    this._PictureBox2.MouseMove -= handler2;
                    this._PictureBox2.Click -= handler;
                }
                this._PictureBox2 = value;
                if (this._PictureBox2 != null)
                {
                    this._PictureBox2.MouseMove += handler2;
                    this._PictureBox2.Click += handler;
                }
            }
        }

        internal virtual PictureBox PictureBox3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._PictureBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                MouseEventHandler handler2 = new MouseEventHandler(this.PictureBox3_MouseMove);
                if (this._PictureBox3 != null)
                {
                    this._PictureBox3.MouseMove -= handler2;
                }
                this._PictureBox3 = value;
                if (this._PictureBox3 != null)
                {
                    this._PictureBox3.MouseMove += handler2;
                }
            }
        }

        internal virtual PictureBox PictureBox4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._PictureBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler2 = new EventHandler(this.PictureBox4_Click);
                if (this._PictureBox4 != null)
                {
                    this._PictureBox4.Click -= handler2;
                }
                this._PictureBox4 = value;
                if (this._PictureBox4 != null)
                {
                    this._PictureBox4.Click += handler2;
                }
            }
        }

        // Fields
        private IContainer components;
        /// <summary>
        /// Each backing field is reached through its property so that assigning it runs the
        /// setter's event wiring.
        /// </summary>
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;
        [AccessedThroughProperty("PictureBox3")]
        private PictureBox _PictureBox3;
        [AccessedThroughProperty("PictureBox4")]
        private PictureBox _PictureBox4;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
    }
}
