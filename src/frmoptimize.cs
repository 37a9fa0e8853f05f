namespace NETSpeedBoost6
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class frmoptimize : Form
    {
        // Methods
        [DebuggerNonUserCode]
        public frmoptimize()
        {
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

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.Button1 = new Button();
            base.SuspendLayout();
            this.Label1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(0x17, 0x12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x15c, 0x5a);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Your network settings have been optimized.\r\n\r\nPlease restart Windows for the new settings to take effect.";
            this.Button1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Button1.Location = new Point(0x11a, 0x77);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x59, 0x1a);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x18a, 0x9f);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.Label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmoptimize";
            this.Text = "Optimization Complete";
            base.ResumeLayout(false);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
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

        // Fields
        private IContainer components;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
    }
}
